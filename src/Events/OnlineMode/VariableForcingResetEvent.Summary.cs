using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

public partial class VariableForcingResetEvent : OutsideEvent
{
}
