using System.Collections.Immutable;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public sealed class LinkProgramsToTaskCommand : ReturnAddressCommand<SuccessfulResult>
{
    public Guid TaskComponentUId { get; init; } =
        default!;

    public ImmutableArray<string> ProgramNames { get; init; } =
        default!;

    /// <summary>
    /// Named ProgramsExecutionOrder here but ProgramExecutionOrder on ProgramsLinkedToTaskEvent.
    /// Nothing checks its length against ProgramNames.
    /// </summary>
    public ImmutableArray<int> ProgramsExecutionOrder { get; init; } =
        default!;

    [Obsolete("см. LinkProgramsToTaskCommand()")]
    public LinkProgramsToTaskCommand(ReturnAddressHeader<SuccessfulResult> header, Guid taskComponentUId,
        ImmutableArray<string> programNames, ImmutableArray<int> programsExecutionOrder)
        : base(header)
    {
        TaskComponentUId = taskComponentUId;
        ProgramNames = programNames;
        ProgramsExecutionOrder = programsExecutionOrder;
    }

    /// <summary>
    /// Both arrays are default, not empty, until set; reading Length on them throws.
    /// </summary>
    public LinkProgramsToTaskCommand(ReturnAddressHeader<SuccessfulResult> header)
        : base(header)
    {
    }
}
