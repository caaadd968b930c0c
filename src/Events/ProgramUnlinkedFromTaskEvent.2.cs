using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Single-program counterpart of ProgramsLinkedToTaskEvent. TaskComponentUId is Guid.Empty when not
/// set.
/// </summary>
public sealed class ProgramUnlinkedFromTaskEvent : OutsideEvent
{
    public string ProgramName { get; init; } =
        default!;

    /// <summary>
    /// Unset, this reads as 0, the same as an explicit order of 0.
    /// </summary>
    public int ProgramExecutionOrder { get; init; } =
        default!;

    public Guid TaskComponentUId { get; init; } =
        default!;

    [Obsolete("см. ProgramUnlinkedFromTaskEvent()")]
    public ProgramUnlinkedFromTaskEvent(
        string senderEditorPluginName,
        Guid taskComponentUId,
        string programName,
        int programExecutionOrder)
        : base(senderEditorPluginName)
    {
        ProgramName = programName;
        TaskComponentUId = taskComponentUId;
        ProgramExecutionOrder = programExecutionOrder;
    }

    [Obsolete("см. ProgramUnlinkedFromTaskEvent()")]
    public ProgramUnlinkedFromTaskEvent(
        Urn senderPluginUrn,
        Guid taskComponentUId,
        string programName,
        int programExecutionOrder)
        : base(senderPluginUrn)
    {
        ProgramName = programName;
        TaskComponentUId = taskComponentUId;
        ProgramExecutionOrder = programExecutionOrder;
    }

    /// <summary>
    /// With this constructor, ProgramName stays null until an initializer sets it.
    /// </summary>
    public ProgramUnlinkedFromTaskEvent()
    {
    }
}
