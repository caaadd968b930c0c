using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие остановки мониторинга программы
/// </summary>
public sealed partial class ProgramMonitoringStoppedEvent : OutsideEvent
{
    /// <summary>
    /// UId программы
    /// </summary>
    public Guid ProgramComponentUId { get; init; }
}
