using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие иниициирует разрыв соединения с утсройством
/// </summary>
public sealed partial class BreakConnectionStartedEvent : OutsideEvent
{
    /// <summary>
    /// Event with no payload; the type alone carries the meaning.
    /// </summary>
    public BreakConnectionStartedEvent()
    { }
}
