using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, сбрасывающее состояние форсирования переменной
/// </summary>
public partial class VariableForcingResetEvent : OutsideEvent
{
    /// <summary>
    /// UId переменной
    /// </summary>
    public Guid VariableUId { get; init; }
}
