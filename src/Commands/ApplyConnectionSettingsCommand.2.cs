namespace EditorModule.Messages.Commands;

/// <summary>
/// Inherits ConnectionSettingsComponentUId and adds no members of its own.
/// </summary>
public class ApplyConnectionSettingsCommand : ApplyCurrentConnectionSettingsCommand
{
    [Obsolete("см. ApplyConnectionSettingsCommand()")]
    public ApplyConnectionSettingsCommand(Guid connectionSettingsComponentUId)
        : base(connectionSettingsComponentUId)
    {
    }

    public ApplyConnectionSettingsCommand()
    {
    }
}
