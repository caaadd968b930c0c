using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

public sealed partial class VariableRemovedEvent : Event
{
}
