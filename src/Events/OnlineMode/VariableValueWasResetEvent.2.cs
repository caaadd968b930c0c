using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

public class VariableValueWasResetEvent : OutsideEvent
{
    /// <summary>
    /// Идентификатор переменной <see cref="ProjectVariable"/>.
    /// </summary>
    public Guid VariableUId { get; init; } =
        default!;

    /// <summary>
    /// VariableUId is Guid.Empty unless set in an initializer.
    /// </summary>
    public VariableValueWasResetEvent()
    {
    }
}
