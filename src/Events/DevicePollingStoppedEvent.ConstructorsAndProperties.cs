/*
 * Reports that polling of the device stopped and carries the address, port, login and password of
 * that connection. The obsolete constructors differ only in the sender identity handed to the base
 * event, a plugin name or a Urn. Building through the parameterless constructor with init
 * properties is the supported way.
 */
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Остановка опроса устройства
/// </summary>
public sealed partial class DevicePollingStoppedEvent : Event
{
    [Obsolete("см. " + nameof(DevicePollingStoppedEvent) + "()")]
    public DevicePollingStoppedEvent(string senderEditorPluginName, string address, string port, string login, string password)
        : base(senderEditorPluginName)
    {
        // The parameter named address fills IpAddress.
        IpAddress = address;
        Port = port;
        Login = login;
        Password = password;
    }

    [Obsolete("см. " + nameof(DevicePollingStoppedEvent) + "()")]
    public DevicePollingStoppedEvent(Urn senderPluginUrn, string address, string port, string login, string password)
        : base(senderPluginUrn)
    {
        IpAddress = address;
        Port = port;
        Login = login;
        Password = password;
    }

    public DevicePollingStoppedEvent()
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
    /// Пароль устройства
    /// </summary>
    public string Password { get; init; }
}
