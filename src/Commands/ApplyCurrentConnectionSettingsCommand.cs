using EditorModule.MessageSystem;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда отправки контексту выполнения параметров подключения
/// </summary>
[Obsolete("Команда будет удалена в будущих версиях, используйте ApplyConnectionSettingsCommand")]
public partial class ApplyCurrentConnectionSettingsCommand : Command
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ConnectionSettingsComponentUId { get; init; }

    /// <summary>
    /// Команда отправки контексту выполнения параметров подключения
    /// </summary>
    /// <param name="connectionSettingsComponentUId">UId компонента</param>
    public ApplyCurrentConnectionSettingsCommand(Guid connectionSettingsComponentUId) =>
        ConnectionSettingsComponentUId = connectionSettingsComponentUId;

    /// <summary>
    /// Команда отправки контексту выполнения параметров подключения
    /// </summary>
    public ApplyCurrentConnectionSettingsCommand() { }
}
