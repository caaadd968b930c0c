using EditorModule.MessageSystem;

namespace EditorModule.Messages.Commands;

/// <summary>
/// A plain Command with no return address header, so it declares no result type.
/// ApplyConnectionSettingsCommand derives from it.
/// </summary>
[Obsolete("Команда будет удалена в будущих версиях, используйте ApplyConnectionSettingsCommand")]
public class ApplyCurrentConnectionSettingsCommand : Command
{
    public Guid ConnectionSettingsComponentUId { get; init; } = default!;

    public ApplyCurrentConnectionSettingsCommand(Guid connectionSettingsComponentUId)
    {
        ConnectionSettingsComponentUId = connectionSettingsComponentUId;
    }

    public ApplyCurrentConnectionSettingsCommand()
    {
    }
}
