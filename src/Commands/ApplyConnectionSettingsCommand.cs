using EditorModule.MessageSystem;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда отправки контексту выполнения параметров подключения
/// </summary>
public partial class ApplyConnectionSettingsCommand : ApplyCurrentConnectionSettingsCommand
{
    /// <summary>
    /// Команда отправки контексту выполнения параметров подключения
    /// </summary>
    /// <param name="connectionSettingsComponentUId">UId компонента</param>
    [Obsolete("см. ApplyConnectionSettingsCommand()")]
    public ApplyConnectionSettingsCommand(Guid connectionSettingsComponentUId) :
        base(connectionSettingsComponentUId) { }

    /// <summary>
    /// Команда отправки контексту выполнения параметров подключения
    /// </summary>
    public ApplyConnectionSettingsCommand() { }
}
