using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие начала мониторинга программы
/// </summary>
public sealed partial class ProgramMonitoringStartedEvent : OutsideEvent
{
    /// <summary>
    /// Имя исходного файла 
    /// </summary>
    public string FileName { get; init; } = string.Empty;

    /// <summary>
    /// UId программы
    /// </summary>
    public Guid ProgramComponentUId { get; init; }
}
