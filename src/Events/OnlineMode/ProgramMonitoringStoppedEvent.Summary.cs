using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

public sealed partial class ProgramMonitoringStoppedEvent : OutsideEvent
{
}
