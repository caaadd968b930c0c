/*
 * Event reporting that an error on the component with ComponentUId was resolved; it has the same
 * shape as ComponentErrorDetectedEvent. The obsolete constructors pass a sender name or URN to
 * OutsideEvent, and the parameterless one relies on object initializers.
 */
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Событие исправления ошибки у компонента проекта </summary>
public sealed partial class ComponentErrorFixedEvent : OutsideEvent
{
    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName">Имя редактора - отправителя события</param>
    /// <param name="componentUId">Уникальный идентификатор компонента</param>
    [Obsolete("см. ComponentErrorFixedEvent()")]
    public ComponentErrorFixedEvent(string senderEditorPluginName, Guid componentUId) : base(senderEditorPluginName)
    {
        // Init-only ComponentUId can be assigned here because this is a constructor of the
        // declaring type.
        ComponentUId = componentUId;
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Expanded имя редактора - отправителя события </param>
    /// <param name="componentUId">Уникальный идентификатор компонента </param>
    [Obsolete("см. ComponentErrorFixedEvent()")]
    public ComponentErrorFixedEvent(Urn senderPluginUrn, Guid componentUId) : base(senderPluginUrn)
    {
        // Same assignment as the string overload; only the base call differs.
        ComponentUId = componentUId;
    }

    #region Public and internal API
    #endregion
}
