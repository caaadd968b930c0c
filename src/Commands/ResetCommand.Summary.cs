namespace EditorModule.Messages.Commands;

/// <summary>
/// Because it derives from ResetCommandV2, either type can be handled as ResetCommandV2.
/// </summary>
public partial class ResetCommand : ResetCommandV2
{
}
