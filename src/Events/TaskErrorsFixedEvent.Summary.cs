using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Same shape as TaskErrorDetectedEvent: the identifier is fixed at construction.
/// </summary>
public sealed partial class TaskErrorsFixedEvent : OutsideEvent
{
}
