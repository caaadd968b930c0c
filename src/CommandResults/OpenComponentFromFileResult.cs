/*
 * Returns a component opened from a file, and derives from SuccessfulResult rather than
 * CommandResult. TargetConnectionGroups is optional and stays a default ImmutableArray when unset,
 * so check IsDefault before enumerating it.
 */
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Результат открытия компонента из файла.
/// </summary>
public partial class OpenComponentFromFileResult : SuccessfulResult
{
    /// <summary>
    /// Компонет, открытый из файла.
    /// </summary>
    public required ProjectComponent Component { get; init; }

    /// <summary>
    /// Имена секторов, в которые компонент должен быть добавлен при открытии.
    /// </summary>
    public ImmutableArray<string> TargetConnectionGroups { get; init; }

    /// <inheritdoc cref="OpenComponentFromFileResult(ProjectComponent)"/>
    [Obsolete("см. OpenComponentFromFileResult()")]
    [SetsRequiredMembers]
    public OpenComponentFromFileResult(ProjectComponent component)
    {
        // Only Component is set, so TargetConnectionGroups is always default for results made this
        // way.
        Component = component;
    }

    /// <inheritdoc cref="OpenComponentFromFileResult(ProjectComponent)"/>
    public OpenComponentFromFileResult() { }
}
