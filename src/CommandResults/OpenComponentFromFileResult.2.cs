using EditorModule.Messages.Commands;
using EditorModule.Messages.Events;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Derives from SuccessfulResult, unlike the other results, so it can be returned where a
/// SuccessfulResult is expected.
/// </summary>
public class OpenComponentFromFileResult : SuccessfulResult
{
    public ProjectComponent Component { get; init; } =
        default!;

    [Obsolete("см. OpenComponentFromFileResult()")]
    public OpenComponentFromFileResult(ProjectComponent component)
    {
        Component = component;
    }

    public OpenComponentFromFileResult()
    {
    }
}
