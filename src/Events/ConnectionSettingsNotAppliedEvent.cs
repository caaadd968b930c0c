/*
 * Event saying the settings of the connection component ConnectionSettingsComponentUId were not
 * applied; that identifier is its only payload. The obsolete constructors pass a sender name or
 * URN to OutsideEvent, and the parameterless one leaves the identifier Guid.Empty unless an
 * initializer sets it.
 */
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Настройки, не передаваемые в окно target-системы подключения </summary>
public partial class ConnectionSettingsNotAppliedEvent : OutsideEvent
{
    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName">Имя редактора - отправителя события</param>
    /// <param name="connectionSettingsComponentUId">Уникальный идентификатор подключения</param>
    [Obsolete("см. ConnectionSettingsNotAppliedEvent()")]
    public ConnectionSettingsNotAppliedEvent(string senderEditorPluginName, Guid connectionSettingsComponentUId)
        : base(senderEditorPluginName)
    {
        // The init-only property is set from the constructor argument.
        ConnectionSettingsComponentUId = connectionSettingsComponentUId;
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Expanded имя редактора - отправителя события </param>
    /// <param name="connectionSettingsComponentUId">Уникальный идентификатор подключения</param>
    [Obsolete("см. ConnectionSettingsNotAppliedEvent()")]
    public ConnectionSettingsNotAppliedEvent(Urn senderPluginUrn, Guid connectionSettingsComponentUId)
        : base(senderPluginUrn)
    {
        // Same as the string overload except for the sender passed to the base.
        ConnectionSettingsComponentUId = connectionSettingsComponentUId;
    }
}
