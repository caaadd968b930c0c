namespace EditorModule.Messages.Commands;

/// <summary>
/// Inherits ConnectionSettingsComponentUId and adds no members of its own.
/// </summary>
public partial class ApplyConnectionSettingsCommand : ApplyCurrentConnectionSettingsCommand
{
}
