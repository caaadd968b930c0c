using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Carries the applied connection settings as plain strings, so Port is not parsed or range-checked
/// here.
/// </summary>
public sealed class ConnectionSettingsAppliedEvent : OutsideEvent
{
    /// <summary>
    /// Obsolete: the argument order differs from the property order; the component id is the second
    /// argument.
    /// </summary>
    [Obsolete("см. " + nameof(ConnectionSettingsAppliedEvent) + "()")]
    public ConnectionSettingsAppliedEvent(string senderEditorPluginName, Guid connectionSettingsComponentUId, string ipAddress, string port,
        string login, string password)
        : base(senderEditorPluginName)
    {
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        ConnectionSettingsComponentUId = connectionSettingsComponentUId;
    }

    /// <summary>
    /// Obsolete: the same as the previous constructor with a Urn sender.
    /// </summary>
    [Obsolete("см. " + nameof(ConnectionSettingsAppliedEvent) + "()")]
    public ConnectionSettingsAppliedEvent(Urn senderPluginUrn, Guid connectionSettingsComponentUId, string ipAddress,string port,
        string login, string password) 
        : base(senderPluginUrn)
    {
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        ConnectionSettingsComponentUId = connectionSettingsComponentUId;
    }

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
