using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, сигнализирующее о сбросе значения переменной
/// </summary>
public partial class VariableValueWasResetEvent : OutsideEvent
{
    /// <summary>
    /// UId переменной
    /// </summary>
    public Guid VariableUId { get; init; }
}
