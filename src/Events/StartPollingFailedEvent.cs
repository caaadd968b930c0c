/*
 * Reports, as a plain Event rather than an OutsideEvent, that starting a poll of a remote machine
 * failed. It carries the connection parameters that were tried and a title and message describing
 * the error. Every field is a string that defaults to empty, including the port, so a receiver
 * gets no numeric or format guarantees from this type. New code sets the fields through init
 * accessors after the parameterless constructor. The two obsolete constructors take all six values
 * positionally.
 */
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие получения ошибки при попытке подключения
/// </summary>
public partial class StartPollingFailedEvent : Event
{
    /// <summary>
    /// IP-компьютера
    /// </summary>
    public string IpAddress { get; init; } = string.Empty;

    /// <summary>
    /// Порт
    /// </summary>
    public string Port { get; init; } = string.Empty;

    /// <summary>
    /// Логин
    /// </summary>
    public string Login { get; init; } = string.Empty;

    /// <summary>
    /// Пароль
    /// </summary>
    public string Password { get; init; } = string.Empty;

    /// <summary>
    /// Заголовок ошибки
    /// </summary>
    public string ErrorTitle { get; init; } = string.Empty;

    /// <summary>
    /// Сообщение
    /// </summary>
    public string ErrorMessage { get; init; } = string.Empty;

    /// <summary>
    /// Событие получения ошибки при попытке подключения
    /// </summary>
    /// <param name="senderEditorPluginName">Плагин-отправитель</param>
    /// <param name="ipAddress">IP-компьютера</param>
    /// <param name="port">Порт</param>
    /// <param name="login">Логин</param>
    /// <param name="password">Пароль</param>
    /// <param name="errorTitle">Заголовок ошибки</param>
    /// <param name="errorMessage">Сообщение</param>
    [Obsolete("см. StartPollingFailedEvent()")]
    public StartPollingFailedEvent(string senderEditorPluginName, string ipAddress, string port,
        string login, string password, string errorTitle, string errorMessage)
        : base(senderEditorPluginName)
    {
        // The six strings are adjacent parameters of the same type. Swapping any two of them, for
        // example login and password, still compiles and is copied unchanged.
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        ErrorTitle = errorTitle;
        ErrorMessage = errorMessage;
    }

    /// <summary>
    /// Событие получения ошибки при попытке подключения
    /// </summary>
    /// <param name="senderPluginUrn">Плагин-отправитель</param>
    /// <param name="ipAddress">IP-компьютера</param>
    /// <param name="port">Порт</param>
    /// <param name="login">Логин</param>
    /// <param name="password">Пароль</param>
    /// <param name="errorTitle">Заголовок ошибки</param>
    /// <param name="errorMessage">Сообщение</param>
    [Obsolete("см. StartPollingFailedEvent()")]
    public StartPollingFailedEvent(Urn senderPluginUrn, string ipAddress, string port, string login,
        string password, string errorTitle, string errorMessage)
        : base(senderPluginUrn)
    {
        // This overload is identical to the string-sender one apart from passing a Urn to the base
        // constructor. Any change to one assignment list must be mirrored here.
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        ErrorTitle = errorTitle;
        ErrorMessage = errorMessage;
    }

    /// <summary>
    /// Событие получения ошибки при попытке подключения
    /// </summary>
    public StartPollingFailedEvent() { }
}
