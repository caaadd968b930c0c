using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

public partial class ComponentNameChangedEvent : OutsideEvent
{
}
