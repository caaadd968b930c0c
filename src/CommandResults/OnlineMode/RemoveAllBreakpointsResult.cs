using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults.OnlineMode;

/// <summary>
/// Результат удаления всех точек останова.
/// </summary>
public sealed class RemoveAllBreakpointsResult : CommandResult { }
