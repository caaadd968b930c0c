using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public sealed class UnlinkProgramFromTaskCommand : ReturnAddressCommand<SuccessfulResult>
{
    public Guid TaskComponentUId { get; init; } =
        default!;

    public string ProgramName { get; init; } =
        default!;

    /// <summary>
    /// Unset, this reads as 0, the same as an explicit order of 0. Name and order travel together,
    /// as in ProgramUnlinkedFromTaskEvent.
    /// </summary>
    public int ProgramExecutionOrder { get; init; } =
        default!;

    [Obsolete("см. UnlinkProgramFromTaskCommand()")]
    public UnlinkProgramFromTaskCommand(ReturnAddressHeader<SuccessfulResult> header, Guid taskComponentUId,
        string programName, int programExecutionOrder)
        : base(header)
    {
        TaskComponentUId = taskComponentUId;
        ProgramName = programName;
        ProgramExecutionOrder = programExecutionOrder;
    }

    public UnlinkProgramFromTaskCommand(ReturnAddressHeader<SuccessfulResult> header)
        : base(header)
    {
    }
}
