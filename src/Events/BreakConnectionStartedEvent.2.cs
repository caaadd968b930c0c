using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие иниициирует разрыв соединения с утсройством
/// </summary>
public sealed class BreakConnectionStartedEvent : OutsideEvent
{
    /// <summary>
    /// Obsolete: identifies the sender by the editor plugin name.
    /// </summary>
    [Obsolete("см. " + nameof(BreakConnectionStartedEvent) + "()")]
    public BreakConnectionStartedEvent(string senderEditorPluginName)
        : base(senderEditorPluginName)
    { }

    /// <summary>
    /// Obsolete: the same event with the sender identified by a Urn.
    /// </summary>
    [Obsolete("см. " + nameof(BreakConnectionStartedEvent) + "()")]
    public BreakConnectionStartedEvent(Urn senderPluginUrn)
        : base(senderPluginUrn)
    { }

    /// <summary>
    /// Event with no payload; the type alone carries the meaning.
    /// </summary>
    public BreakConnectionStartedEvent()
    { }
}
