using System.Collections.Immutable;
using EditorModule.Messages.OnlineMode;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, означающее, что добавлены новые включённые брейкпоинты
/// </summary>
public sealed class EnabledBreakpointsAddedEvent : OutsideEvent
{
    /// <summary>
    /// Добавленные брейкпоинты
    /// </summary>
    public ImmutableArray<Breakpoint> Breakpoints { get; init; } = [];
}
