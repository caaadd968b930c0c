using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

public sealed class ProgramMonitoringStartedEvent : OutsideEvent
{
    /// <summary>
    /// Only the start carries a file name; the stop event is matched by UID alone.
    /// </summary>
    public required string FileName { get; init; }
    public required Guid ProgramComponentUId { get; init; }
}
