using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

public sealed class CreateComponentByFileNamesResult : CommandResult
{
    public ProjectComponent Component { get; init; } =
        default!;

    [Obsolete("см. CreateComponentByFileNamesResult()")]
    public CreateComponentByFileNamesResult(ProjectComponent component)
    {
        Component = component;
    }

    /// <summary>
    /// Component is null unless an initializer sets it.
    /// </summary>
    public CreateComponentByFileNamesResult()
    {
    }
}
