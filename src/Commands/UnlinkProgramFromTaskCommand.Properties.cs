/*
 * Adds the program's execution order to the unlink-from-task command.
 */
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public sealed partial class UnlinkProgramFromTaskCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// Init-only; stays 0 unless set in an object initializer.
    /// </summary>
    public int ProgramExecutionOrder { get; init; } =
        default!;
}
