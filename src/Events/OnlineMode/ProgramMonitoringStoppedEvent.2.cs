using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

public sealed class ProgramMonitoringStoppedEvent : OutsideEvent
{
    /// <summary>
    /// Must match the UID sent in the start event.
    /// </summary>
    public required Guid ProgramComponentUId { get; init; }
}
