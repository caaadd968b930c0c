/*
 * Event carrying the settings for the connection component ConnectionSettingsComponentUId: IP
 * address, port, login and password, all as strings. The two obsolete constructors set the same
 * five members and differ only in passing a sender name or URN to OutsideEvent; current code uses
 * the parameterless constructor with an object initializer.
 */
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Настройки, передаваемые в окно target-системы подключения </summary>
public sealed partial class ConnectionSettingsAppliedEvent : OutsideEvent
{
    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName">Имя редактора - отправителя события</param>
    /// <param name="connectionSettingsComponentUId">Уникальный идентификатор подключения</param>
    /// <param name="ipAddress">IP-адрес</param>
    /// <param name="port">Порт подключения</param>
    /// <param name="login">Логин target-системы</param>
    /// <param name="password">Пароль target-системы </param>
    [Obsolete("см. ConnectionSettingsAppliedEvent()")]
    public ConnectionSettingsAppliedEvent(
        string senderEditorPluginName,
        Guid connectionSettingsComponentUId,
        string ipAddress,
        string port,
        string login,
        string password)
        : base(senderEditorPluginName)
    {
        // Address and port stay text, so no parsing or range check happens here; ipAddress, port,
        // login and password are all strings, so arguments placed in the wrong slot still compile.
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        // Set last, although it is the second parameter; assignment order has no effect.
        ConnectionSettingsComponentUId = connectionSettingsComponentUId;
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Expanded имя редактора - отправителя события </param>
    /// <param name="connectionSettingsComponentUId">Уникальный идентификатор подключения</param>
    /// <param name="ipAddress">IP-адрес</param>
    /// <param name="port">Порт подключения</param>
    /// <param name="login">Логин target-системы</param>
    /// <param name="password">Пароль target-системы </param>
    [Obsolete("см. ConnectionSettingsAppliedEvent()")]
    public ConnectionSettingsAppliedEvent(Urn senderPluginUrn, Guid connectionSettingsComponentUId, string ipAddress, string port, string login, string password)
        : base(senderPluginUrn)
    {
        // Identical assignments to the string overload; keep both overloads in step when a member
        // is added.
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        ConnectionSettingsComponentUId = connectionSettingsComponentUId;
    }
}
