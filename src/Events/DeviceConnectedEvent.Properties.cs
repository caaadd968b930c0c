using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие информирует об установлении соединения со старнком
/// </summary>
public sealed partial class DeviceConnectedEvent : Event
{
    /// <summary>
    /// All string properties stay null and both flags stay false unless set through init.
    /// </summary>
    public DeviceConnectedEvent()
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

    /// <summary>
    /// Имя устройства
    /// </summary>
    public string DeviceName { get; init; }

    /// <summary>
    /// Версия устройства
    /// </summary>
    public string DeviceVersion { get; init; }

    /// <summary>
    /// Модель устройства
    /// </summary>
    public string DeviceModel { get; init; }

    /// <summary>
    /// Модификация устройства
    /// </summary>
    public string DeviceModification { get; init; }

    /// <summary>
    /// Возможен ли запуск проектов по ПЛК 
    /// </summary>
    public bool IsAutorunMode { get; init; }
    
    /// <summary>
    /// Состояние рантайма(запущен - true/остановлен - false)
    /// </summary>
    public bool IsApplicationRunning { get; init; }
}
