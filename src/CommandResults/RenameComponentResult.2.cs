using System.Collections.Immutable;
using EditorModule.Messages.Commands;
using EditorModule.Messages.Events;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Результат выполнения переименования компонента (<see cref="RenameComponentCommand"/>).
/// </summary>
public class RenameComponentResult : CommandResult
{
    /// <summary>
    /// Идентификатор компонента, который должен быть переименован.
    /// </summary>
    public Guid ComponentUId { get; init; } =
        default!;

    /// <summary>
    /// Новое имя компонента, на которое нужно изменить текущее.
    /// </summary>
    public string NewName { get; init; } =
        default!;

    /// <summary>
    /// Имена файлов, для которых будет выполняться данная команда.
    /// </summary>
    public ImmutableArray<string> FileNames { get; init; }

    /// <summary>
    /// False unless set. The obsolete constructor also uses false when the argument is omitted.
    /// </summary>
    public bool HasUnsavedChanges { get; init; }

    /// <summary>
    /// Echoes ComponentUId and NewName from RenameComponentCommand and adds the file names.
    /// FileNames is a default array when unset.
    /// </summary>
    [Obsolete("см. RenameComponentResult()")]
    public RenameComponentResult(Guid componentUId, string newName, ImmutableArray<string> fileNames,
        bool hasUnsavedChanges = false)
    {
        ComponentUId = componentUId;
        NewName = newName;
        FileNames = fileNames;
        HasUnsavedChanges = hasUnsavedChanges;
    }

    public RenameComponentResult()
    {
    }
}
