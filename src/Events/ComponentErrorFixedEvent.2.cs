using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Ошибка соответствующего компонента исправлена
/// </summary>
public sealed class ComponentErrorFixedEvent : OutsideEvent
{
    /// <summary>
    /// Уникальный идентификатор компонента
    /// </summary>
    public Guid ComponentUId { get; init; }
    
    /// <summary>
    /// Obsolete: the sender is given as a plugin name.
    /// </summary>
    [Obsolete("см. " + nameof(ComponentErrorFixedEvent) + "()")]
    public ComponentErrorFixedEvent(string senderEditorPluginName, Guid componentUId)
        : base(senderEditorPluginName)
    {
        ComponentUId = componentUId;
    }

    /// <summary>
    /// Obsolete: the sender is given as a Urn.
    /// </summary>
    [Obsolete("см. " + nameof(ComponentErrorFixedEvent) + "()")]
    public ComponentErrorFixedEvent(Urn senderPluginUrn, Guid componentUId)
        : base(senderPluginUrn)
    {
        ComponentUId = componentUId;
    }

    /// <summary>
    /// ComponentUId stays Guid.Empty unless set through init.
    /// </summary>
    public ComponentErrorFixedEvent()
    {
    }
}
