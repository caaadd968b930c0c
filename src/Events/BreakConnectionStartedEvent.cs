using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Событие невозможности установки соединения с устройством </summary>
public sealed partial class BreakConnectionStartedEvent : OutsideEvent
{
    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName">Имя редактора - отправителя события</param>
    [Obsolete("см. BreakConnectionStartedEvent()")]
    public BreakConnectionStartedEvent(string senderEditorPluginName)
        : base(senderEditorPluginName)
    {
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Expanded имя редактора - отправителя события </param>
    [Obsolete("см. BreakConnectionStartedEvent()")]
    public BreakConnectionStartedEvent(Urn senderPluginUrn)
        : base(senderPluginUrn)
    {
    }
}
