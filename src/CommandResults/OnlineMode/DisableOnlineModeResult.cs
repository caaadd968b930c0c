using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults.OnlineMode;

/// <summary>
/// Результат отключения режима онлайн.
/// </summary>
public partial class DisableOnlineModeResult : CommandResult { }
