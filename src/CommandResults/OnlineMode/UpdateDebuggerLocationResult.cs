using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults.OnlineMode;

/// <summary>
/// Результат обновления расположения Debugger.
/// </summary>
public class UpdateDebuggerLocationResult : CommandResult { }
