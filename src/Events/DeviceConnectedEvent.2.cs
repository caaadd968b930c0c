using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие информирует об установлении соединения со старнком
/// </summary>
public sealed class DeviceConnectedEvent : Event
{
    /// <summary>
    /// Obsolete; derives from Event, not OutsideEvent. The argument order (name, version, model,
    /// modification, autorun, address fields, running flag) differs from the assignment order, so
    /// mind the positions when calling it.
    /// </summary>
    [Obsolete("см. " + nameof(DeviceConnectedEvent) + "()")]
    public DeviceConnectedEvent(string senderEditorPluginName,
        string deviceName, string deviceVersion, string deviceModel, string deviceModification, 
        bool isAutorunMode,
        string ipAddress, string port, string login, string password, 
        bool isApplicationRunning)
        : base(senderEditorPluginName)
    {
        DeviceName = deviceName;
        DeviceVersion = deviceVersion;
        IsAutorunMode = isAutorunMode;
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        IsApplicationRunning = isApplicationRunning;
        // Model and modification are assigned last, yet they come third and fourth in the
        // arguments.
        DeviceModel = deviceModel;
        DeviceModification = deviceModification;
    }

    /// <summary>
    /// Obsolete: the same argument layout as the previous constructor with a Urn sender.
    /// </summary>
    [Obsolete("см. " + nameof(DeviceConnectedEvent) + "()")]
    public DeviceConnectedEvent(Urn senderPluginUrn, 
        string deviceName, string deviceVersion, string deviceModel, string deviceModification,
        bool isAutorunMode,
        string ipAddress, string port, string login, string password,
        bool isApplicationRunning) 
        : base(senderPluginUrn)
    {
        DeviceName = deviceName;
        DeviceVersion = deviceVersion;
        IsAutorunMode = isAutorunMode;
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        IsApplicationRunning = isApplicationRunning;
        DeviceModel = deviceModel;
        DeviceModification = deviceModification;
    }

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
