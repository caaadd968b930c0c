using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// The property is get-only and there is no parameterless constructor, so the identifier can only
/// come through the constructor.
/// </summary>
public sealed partial class TaskErrorDetectedEvent : OutsideEvent
{
}
