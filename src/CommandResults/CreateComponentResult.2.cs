using System.Collections.Immutable;
using EditorModule.Messages.Events;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

public class CreateComponentResult : CommandResult
{
    public ProjectComponent Component { get; init; } =
        default!;

    /// <summary>
    /// Has no initializer, so unset it is a default ImmutableArray whose IsDefault is true.
    /// </summary>
    public ImmutableArray<string> FileNames { get; init; }

    [Obsolete("см. CreateComponentResult()")]
    public CreateComponentResult(ProjectComponent component, ImmutableArray<string> fileNames)
    {
        Component = component;
        FileNames = fileNames;
    }

    public CreateComponentResult()
    {
    }
}
