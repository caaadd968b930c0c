using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Событие отключения от устройства </summary>
public sealed class DeviceDisconnectedEvent : Event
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
    [Obsolete("См. DeviceConnectionLostEvent")]
    public string ErrorTitle { get; init; }

    /// <summary> Сообщение об ошибке </summary>
    [Obsolete("См. DeviceConnectionLostEvent")]
    public string ErrorMessage { get; init; }
}
