using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults.OnlineMode;

/// <summary>
/// Carries no data of its own; it acts only as the reply type.
/// </summary>
public partial class DisableOnlineModeResult : CommandResult
{
}
