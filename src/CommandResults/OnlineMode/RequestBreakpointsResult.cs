using System.Collections.Immutable;
using EditorModule.Messages.OnlineMode;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults.OnlineMode;

/// <summary>
/// Ответ на запрос точек останова.
/// </summary>
public class RequestBreakpointsResult : CommandResult
{
    /// <summary>
    /// Точки останова.
    /// </summary>
    public required ImmutableArray<Breakpoint> Breakpoints { get; init; }
}
