/*
 * Event reporting that an error was found in the component with ComponentUId. The obsolete
 * constructors pass a sender name or URN to OutsideEvent and set the identifier; the parameterless
 * constructor leaves it Guid.Empty until an initializer sets it.
 */
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

public sealed partial class ComponentErrorDetectedEvent : OutsideEvent
{
    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName">Имя редактора - отправителя события</param>
    /// <param name="componentUId">Уникальный идентификатор компонента</param>
    [Obsolete("см. ComponentErrorDetectedEvent()")]
    public ComponentErrorDetectedEvent(string senderEditorPluginName, Guid componentUId)
        : base(senderEditorPluginName)
    {
        // Both obsolete overloads differ only in how the sender is identified; the component
        // identifier is stored the same way in each.
        ComponentUId = componentUId;
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Expanded имя редактора - отправителя события </param>
    /// <param name="componentUId">Уникальный идентификатор компонента</param>
    [Obsolete("см. ComponentErrorDetectedEvent()")]
    public ComponentErrorDetectedEvent(Urn senderPluginUrn, Guid componentUId) : base(senderPluginUrn)
    {
        ComponentUId = componentUId;
    }
}
