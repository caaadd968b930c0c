using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

public class ComponentNameChangedEvent : OutsideEvent
{
    /// <summary>
    /// Both members are nullable, so a handler must allow for a missing old name or component.
    /// </summary>
    public string? OldName { get; init; }
    public ProjectComponent? Component { get; init; }
}
