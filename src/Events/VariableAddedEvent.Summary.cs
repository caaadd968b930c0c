using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Obsolete on the class, so any use of the type raises a compiler warning. Every value is fixed in
/// the constructor.
/// </summary>
public partial class VariableAddedEvent : Event
{
}
