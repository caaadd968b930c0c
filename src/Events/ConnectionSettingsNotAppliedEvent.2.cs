using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Carries only the id of the settings component that failed to apply.
/// </summary>
public class ConnectionSettingsNotAppliedEvent : OutsideEvent
{
    /// <summary>
    /// Obsolete: the sender is given as a plugin name.
    /// </summary>
    [Obsolete("см. " + nameof(ConnectionSettingsNotAppliedEvent) + "()")]
    public ConnectionSettingsNotAppliedEvent(string senderEditorPluginName, Guid connectionSettingsComponentUId)
        : base(senderEditorPluginName)
    {
        ConnectionSettingsComponentUId = connectionSettingsComponentUId;
    }

    /// <summary>
    /// Obsolete: the sender is given as a Urn.
    /// </summary>
    [Obsolete("см. " + nameof(ConnectionSettingsNotAppliedEvent) + "()")]
    public ConnectionSettingsNotAppliedEvent(Urn senderPluginUrn, Guid connectionSettingsComponentUId)
        : base(senderPluginUrn)
    {
        ConnectionSettingsComponentUId = connectionSettingsComponentUId;
    }

    /// <summary>
    /// ConnectionSettingsComponentUId stays Guid.Empty unless set through init.
    /// </summary>
    public ConnectionSettingsNotAppliedEvent()
    {
    }

    /// <summary>
    /// Уникальный идентификатор компонента
    /// </summary>
    public Guid ConnectionSettingsComponentUId { get; init; }
}
