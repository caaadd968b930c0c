/*
 * An outside event saying connection settings were not applied, naming the settings component only
 * by its unique id.
 */
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

public partial class ConnectionSettingsNotAppliedEvent : OutsideEvent
{
    public ConnectionSettingsNotAppliedEvent()
    {
    }

    /// <summary>
    /// Уникальный идентификатор компонента
    /// </summary>
    public Guid ConnectionSettingsComponentUId { get; init; }
}
