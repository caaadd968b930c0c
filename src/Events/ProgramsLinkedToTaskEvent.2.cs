using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Nothing here checks that ProgramNames and ProgramExecutionOrder have the same length.
/// </summary>
public class ProgramsLinkedToTaskEvent : OutsideEvent
{
    /// <summary>
    /// Left unset, this is a default ImmutableArray: IsDefault is true, and reading Length or
    /// enumerating throws.
    /// </summary>
    public ImmutableArray<string> ProgramNames { get; init; } =
        default!;

    public ImmutableArray<int> ProgramExecutionOrder { get; init; } =
        default!;

    public Guid TaskComponentUId { get; init; } =
        default!;

    [Obsolete("см. ProgramsLinkedToTaskEvent()")]
    public ProgramsLinkedToTaskEvent(
        string senderEditorPluginName,
        Guid taskComponentUId,
        ImmutableArray<string> programNames,
        ImmutableArray<int> programExecutionOrder)
        : base(senderEditorPluginName)
    {
        ProgramNames = programNames;
        TaskComponentUId = taskComponentUId;
        ProgramExecutionOrder = programExecutionOrder;
    }

    [Obsolete("см. ProgramsLinkedToTaskEvent()")]
    public ProgramsLinkedToTaskEvent(
        Urn senderPluginUrn,
        Guid taskComponentUId,
        ImmutableArray<string> programNames,
        ImmutableArray<int> programExecutionOrder)
        : base(senderPluginUrn)
    {
        ProgramNames = programNames;
        TaskComponentUId = taskComponentUId;
        ProgramExecutionOrder = programExecutionOrder;
    }

    /// <summary>
    /// The parameterless form with init setters is the one the Obsolete notes point to;
    /// TaskComponentUId is then Guid.Empty until set.
    /// </summary>
    public ProgramsLinkedToTaskEvent()
    {
    }
}
