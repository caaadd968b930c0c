/*
 * Reports a renamed component by its UId, with its new name, the new file names and whether local
 * changes are still unsaved. Only HasUnsavedChanges is optional, and it defaults to false.
 */
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Результат переименования компонента.
/// </summary>
public partial class RenameComponentResult : CommandResult
{
    /// <summary>
    /// Технический идентификатор компонента проекта.
    /// </summary>
    public required Guid ComponentUId { get; init; }

    /// <summary>
    /// Новое имя компонента.
    /// </summary>
    public required string NewName { get; init; }

    /// <summary>
    /// Имена новых файлов для компонента.
    /// </summary>
    public required ImmutableArray<string> FileNames { get; init; }

    /// <summary>
    /// True, если есть несохраненные локальные изменения.
    /// </summary>
    public bool HasUnsavedChanges { get; init; }

    /// <summary>
    /// Callers that omit hasUnsavedChanges get false, the same value the parameterless form leaves.
    /// </summary>
    [Obsolete("см. RenameComponentResult()")]
    [SetsRequiredMembers]
    public RenameComponentResult(Guid componentUId, string newName, ImmutableArray<string> fileNames, bool hasUnsavedChanges = false)
    {
        // The id is copied as given, and Guid.Empty is not rejected.
        ComponentUId = componentUId;
        // The name is stored without any null or empty check.
        NewName = newName;
        // The array passes through unchanged and may be default.
        FileNames = fileNames;
        // Stored last; no other field depends on it.
        HasUnsavedChanges = hasUnsavedChanges;
    }

    /// <summary>
    /// Parameterless form for object initializers, which must set the three required properties.
    /// </summary>
    public RenameComponentResult() { }
}
