using EditorModule.MessageSystem;

namespace EditorModule.Messages.Commands;

/// <summary>
/// A plain Command with no return address header, so it declares no result type.
/// ApplyConnectionSettingsCommand derives from it.
/// </summary>
public partial class ApplyCurrentConnectionSettingsCommand : Command
{
}
