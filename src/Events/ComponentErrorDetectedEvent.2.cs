using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Обнаружение ошибки в одном из компонентов
/// </summary>
public sealed class ComponentErrorDetectedEvent : OutsideEvent
{
    /// <summary>
    /// Уникальный идентификатор компонента
    /// </summary>
    public Guid ComponentUId { get; init; }
    
    /// <summary>
    /// Obsolete: the sender is given as a plugin name; use init for ComponentUId.
    /// </summary>
    [Obsolete("см. " + nameof(ComponentErrorDetectedEvent) + "()")]
    public ComponentErrorDetectedEvent(string senderEditorPluginName, Guid componentUId)
        : base(senderEditorPluginName)
    {
        ComponentUId = componentUId;
    }

    /// <summary>
    /// Obsolete: the sender is given as a Urn.
    /// </summary>
    [Obsolete("см. " + nameof(ComponentErrorDetectedEvent) + "()")]
    public ComponentErrorDetectedEvent(Urn senderPluginUrn, Guid componentUId)
        : base(senderPluginUrn)
    {
        ComponentUId = componentUId;
    }

    /// <summary>
    /// ComponentUId stays Guid.Empty unless set through init.
    /// </summary>
    public ComponentErrorDetectedEvent()
    {
    }
}
