/*
 * Sealed result returning the component created from given file names. Component is required and
 * init-only, and the parameterless constructor is the unmarked way to build it.
 */
using System.Diagnostics.CodeAnalysis;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Результат создания компонента по именам файлов.
/// </summary>
public sealed partial class CreateComponentByFileNamesResult : CommandResult
{
    /// <summary>
    /// Компонент, который был создан.
    /// </summary>
    public required ProjectComponent Component { get; init; }

    /// <inheritdoc cref="CreateComponentByFileNamesResult(ProjectComponent)"/>
    [Obsolete("см. CreateComponentByFileNamesResult()")]
    [SetsRequiredMembers]
    public CreateComponentByFileNamesResult(ProjectComponent component)
    {
        // An init accessor may be assigned inside a constructor, which is how this one fills
        // Component.
        Component = component;
    }
}
