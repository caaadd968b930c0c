using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Carries the applied connection settings as plain strings, so Port is not parsed or range-checked
/// here.
/// </summary>
public sealed partial class ConnectionSettingsAppliedEvent : OutsideEvent
{
    /// <summary>
    /// All strings stay null and the id stays Guid.Empty unless set through init.
    /// </summary>
    public ConnectionSettingsAppliedEvent()
    {
    }

    /// <summary>
    /// IP-адрес устройства
    /// </summary>
    public string IpAddress { get; init; }
    /// <summary>
    /// Порт устройства
    /// </summary>
    public string Port { get; init; }
    /// <summary>
    /// Логин устройства
    /// </summary>
    public string Login { get; init; }
    /// <summary>
    /// Пароль утсройства
    /// </summary>
    public string Password { get; init; }
    /// <summary>
    /// Уникальный идентификатор компонента
    /// </summary>
    public Guid ConnectionSettingsComponentUId { get; init; }
}
