using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Carries the connection settings of the failed attempt along with the error title and text.
/// </summary>
public class StartPollingFailedEvent : Event
{
    public string IpAddress { get; init; } =
        default!;

    /// <summary>
    /// Kept as text, so nothing here checks that it is a number between 0 and 65535.
    /// </summary>
    public string Port { get; init; } =
        default!;

    public string Login { get; init; } =
        default!;

    public string Password { get; init; } =
        default!;

    public string ErrorTitle { get; init; } =
        default!;

    public string ErrorMessage { get; init; } =
        default!;

    [Obsolete("см. StartPollingFailedEvent()")]
    public StartPollingFailedEvent(string senderEditorPluginName, string ipAddress, string port, string login,
        string password, string errorTitle, string errorMessage)
        : base(senderEditorPluginName)
    {
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        ErrorTitle = errorTitle;
        ErrorMessage = errorMessage;
    }

    [Obsolete("см. StartPollingFailedEvent()")]
    public StartPollingFailedEvent(Urn senderPluginUrn, string ipAddress, string port, string login,
        string password, string errorTitle, string errorMessage)
        : base(senderPluginUrn)
    {
        IpAddress = ipAddress;
        Port = port;
        Login = login;
        Password = password;
        ErrorTitle = errorTitle;
        ErrorMessage = errorMessage;
    }

    /// <summary>
    /// All six strings stay null unless an initializer sets them.
    /// </summary>
    public StartPollingFailedEvent()
    {
    }
}
