using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public class VerifyComponentCommand : ReturnAddressCommand<SuccessfulResult>
{
    public Guid ComponentUId { get; init; } =
        default!;

    [Obsolete("см. VerifyComponentCommand()")]
    public VerifyComponentCommand(ReturnAddressHeader<SuccessfulResult> header, Guid componentUId)
        : base(header)
    {
        ComponentUId = componentUId;
    }

    /// <summary>
    /// Same shape as SaveComponentCommand: only the identifier, which is Guid.Empty when unset, and
    /// a SuccessfulResult header.
    /// </summary>
    public VerifyComponentCommand(ReturnAddressHeader<SuccessfulResult> header)
        : base(header)
    {
    }
}
