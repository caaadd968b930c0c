using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public class BuildComponentCommand : ReturnAddressCommand<BuildComponentResult>
{
    public Guid ComponentUId { get; init; } =
        default!;

    [Obsolete("см. BuildComponentCommand()")]
    public BuildComponentCommand(ReturnAddressHeader<BuildComponentResult> header, Guid componentUId)
        : base(header)
    {
        ComponentUId = componentUId;
    }

    /// <summary>
    /// ComponentUId stays Guid.Empty unless an initializer sets it. The header is typed on
    /// BuildComponentResult.
    /// </summary>
    public BuildComponentCommand(ReturnAddressHeader<BuildComponentResult> header)
        : base(header)
    {
    }
}
