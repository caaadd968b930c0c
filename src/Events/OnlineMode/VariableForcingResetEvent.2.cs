using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

public class VariableForcingResetEvent : OutsideEvent
{
    /// <summary>
    /// Identifies one variable whose forcing was reset.
    /// </summary>
    public required Guid VariableUId { get; init; }
}
