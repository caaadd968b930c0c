using EditorModule.Messages.Events;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

public class BuildComponentResult : CommandResult
{
    [Obsolete]
    public ProjectComponent? Component { get; init; } =
        default!;

    public BuildedProjectComponent BuildedComponent { get; init; } =
        default!;

    /// <summary>
    /// Each constructor fills one property and leaves the other null, so a reader may find either
    /// one null.
    /// </summary>
    [Obsolete("см. BuildComponentResult()")]
    public BuildComponentResult(ProjectComponent? component)
    {
        Component = component;
    }

    [Obsolete("см. BuildComponentResult()")]
    public BuildComponentResult(BuildedProjectComponent component)
    {
        BuildedComponent = component;
    }

    public BuildComponentResult()
    {
    }
}
