using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public class RemoveComponentCommand : ReturnAddressCommand<SuccessfulResult>
{
    public Guid ComponentUId { get; init; } =
        default!;

    [Obsolete("см. RemoveComponentCommand()")]
    public RemoveComponentCommand(ReturnAddressHeader<SuccessfulResult> header, Guid componentUId)
        : base(header)
    {
        ComponentUId = componentUId;
    }

    /// <summary>
    /// ComponentUId is Guid.Empty unless an initializer sets it. Nothing here rejects the empty
    /// identifier.
    /// </summary>
    public RemoveComponentCommand(ReturnAddressHeader<SuccessfulResult> header)
        : base(header)
    {
    }
}
