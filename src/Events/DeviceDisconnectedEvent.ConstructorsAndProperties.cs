/*
 * Reports a lost connection to the device. It carries the address, port, login and password, and
 * through the obsolete constructors also an error title and message. The two obsolete constructors
 * differ only in how the sender is identified, by plugin name or by Urn, which each passes to the
 * base event. The parameterless constructor with init properties is the supported way to build it.
 */
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие, информирующее о разрыве соединения со станком
/// </summary>
public sealed partial class DeviceDisconnectedEvent : Event
{
    [Obsolete("см. " + nameof(DeviceDisconnectedEvent) + "()")]
    public DeviceDisconnectedEvent(string senderEditorPluginName, string ipAddress, string port, string login, string password, string errorTitle, string errorMessage)
        : base(senderEditorPluginName)
    {
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        // The order of these assignments has no effect. errorTitle comes before errorMessage in
        // the parameter list, but each fills its own property.
        ErrorMessage = errorMessage;
        ErrorTitle = errorTitle;
    }

    [Obsolete("см. " + nameof(DeviceDisconnectedEvent) + "()")]
    public DeviceDisconnectedEvent(Urn senderPluginUrn, string ipAddress, string port, string login, string password, string errorTitle, string errorMessage)
        : base(senderPluginUrn)
    {
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        ErrorMessage = errorMessage;
        ErrorTitle = errorTitle;
    }

    public DeviceDisconnectedEvent()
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
