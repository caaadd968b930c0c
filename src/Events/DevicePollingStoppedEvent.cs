using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Событие, сообщающее о невозможности продолжить опрос устройства </summary>
[Obsolete("См. DeviceDisconnectedEvent")]
public sealed class DevicePollingStoppedEvent : Event
{
    /// <summary> IP-адрес target-системы </summary>
    public string IpAddress { get; init; }
    
    /// <summary> Порт подключения  </summary>
    public string Port { get; init; }
    
    /// <summary> Логин target-системы </summary>
    public string Login { get; init; }
    
    /// <summary> Пароль target-системы </summary>
    public string Password { get; init; }
}
