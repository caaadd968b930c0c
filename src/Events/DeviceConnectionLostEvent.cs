/*
 * Event reporting a lost device connection, carrying the connection's address, port, login and
 * password with an error title and message; DeviceDisconnectedEvent marks its own error fields
 * obsolete in favour of this type.
 */
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

public sealed class DeviceConnectionLostEvent : Event
{
    /// <summary> IP-адрес target-системы </summary>
    public string IpAddress { get; init; }
    
    /// <summary> Порт подключения  </summary>
    public string Port { get; init; }
    
    /// <summary> Логин target-системы </summary>
    public string Login { get; init; }
    
    /// <summary> Пароль target-системы </summary>
    public string Password { get; init; }
    
    /// <summary> Заголовок сообщения об ошибке </summary>
    public string ErrorTitle { get; init; }

    /// <summary> Сообщение об ошибке </summary>
    public string ErrorMessage { get; init; }
}
