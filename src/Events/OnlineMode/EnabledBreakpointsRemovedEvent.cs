using System.Collections.Immutable;
using EditorModule.Messages.OnlineMode;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, означающее, что удалены включённые брейкпоинты
/// </summary>
public sealed class EnabledBreakpointsRemovedEvent : OutsideEvent
{
    /// <summary>
    /// Удаленные брейкпоинты
    /// </summary>
    public ImmutableArray<Breakpoint> Breakpoints { get; init; } = [];
}
