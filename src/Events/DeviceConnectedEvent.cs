/*
 * Event, derived from Event rather than OutsideEvent, reporting a completed connection to a
 * device. It carries the connection settings (IP address, port, login and password, as strings)
 * and the device's name, version, model and modification. It also flags whether the project there
 * runs in autorun mode and whether the application is running. Two obsolete constructors take all
 * ten values positionally and differ only in passing a sender name or URN to Event; the
 * parameterless constructor leaves strings null and flags false until initializers set them.
 */
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Событие подключения к устройству </summary>
public sealed partial class DeviceConnectedEvent : Event
{
    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName"> Имя плагина - отправителя события </param>
    /// <param name="deviceName"> Имя устройства </param>
    /// <param name="deviceVersion"> Версия устройства </param>
    /// <param name="deviceModel"> Модель устройства </param>
    /// <param name="deviceModification">Модификация устройства</param>
    /// <param name="isAutorunMode"> Флаг, указывающий, что проект на устройстве находится в режиме авто-запуска </param>
    /// <param name="ipAddress"> IP-адрес target-системы</param>
    /// <param name="port"> Порт подключения </param>
    /// <param name="login"> Логин target-системы </param>
    /// <param name="password"> Пароль target-системы </param>
    /// <param name="isApplicationRunning">True если приложение запущено</param>
    [Obsolete("см. DeviceConnectedEvent()")]
    public DeviceConnectedEvent(
        string senderEditorPluginName,
        string deviceName,
        string deviceVersion,
        string deviceModel,
        string deviceModification,
        bool isAutorunMode,
        string ipAddress,
        string port,
        string login,
        string password,
        bool isApplicationRunning
    )
        : base(senderEditorPluginName)
    {
        // Eight of the ten parameters are strings, so the compiler does not flag arguments placed
        // in the wrong slot; swapping deviceName and deviceVersion, for example, compiles and
        // stores each in the other's property. Object initializers name each property and so avoid
        // this.
        DeviceName = deviceName;
        DeviceVersion = deviceVersion;
        // isAutorunMode follows the four device strings and isApplicationRunning comes last; both
        // are bool, so swapping those two also compiles.
        IsAutorunMode = isAutorunMode;
        // Connection settings are copied as given; nothing here checks the address or port format.
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        IsApplicationRunning = isApplicationRunning;
        // Model and modification are the third and fourth values but are assigned last; order has
        // no effect because every assignment is independent.
        DeviceModel = deviceModel;
        DeviceModification = deviceModification;
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn"> Urn плагина - отправителя события </param>
    /// <param name="deviceName"> Имя устройства </param>
    /// <param name="deviceVersion"> Версия устройства </param>
    /// <param name="deviceModel"> Модель устройства</param>
    /// <param name="deviceModification"> Модификация устройства </param>
    /// <param name="isAutorunMode"> Флаг, указывающий, что проект на устройстве находится в режиме авто-запуска </param>
    /// <param name="ipAddress"> IP-адрес target-системы </param>
    /// <param name="port"> Порт подключения </param>
    /// <param name="login"> Логин target-системы </param>
    /// <param name="password"> Пароль target-системы </param>
    /// <param name="isApplicationRunning">True если приложение запущено</param>
    [Obsolete("см. DeviceConnectedEvent()")]
    public DeviceConnectedEvent(
        Urn senderPluginUrn,
        string deviceName,
        string deviceVersion,
        string deviceModel,
        string deviceModification,
        bool isAutorunMode,
        string ipAddress,
        string port,
        string login,
        string password,
        bool isApplicationRunning)
        : base(senderPluginUrn)
    {
        // Same ten assignments as the string overload; only the sender passed to Event differs, so
        // change both overloads together.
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
}
