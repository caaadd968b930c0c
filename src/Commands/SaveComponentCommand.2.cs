using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public class SaveComponentCommand : ReturnAddressCommand<SuccessfulResult>
{
    public Guid ComponentUId { get; init; } =
        default!;

    [Obsolete("см. SaveComponentCommand()")]
    public SaveComponentCommand(ReturnAddressHeader<SuccessfulResult> header, Guid componentUId)
        : base(header)
    {
        ComponentUId = componentUId;
    }

    /// <summary>
    /// ComponentUId is Guid.Empty unless set through an initializer. The header is typed on
    /// SuccessfulResult.
    /// </summary>
    public SaveComponentCommand(ReturnAddressHeader<SuccessfulResult> header)
        : base(header)
    {
    }
}
