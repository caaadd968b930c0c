using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults.OnlineMode;

/// <summary>
/// Результат удаления маркера Debugger.
/// </summary>
public class RemoveDebuggerMarkerResult : CommandResult { }
