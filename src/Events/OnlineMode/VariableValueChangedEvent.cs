/*
 * OutsideEvent carrying a variable's new value as text, together with two flags. One flag requests
 * an immediate write, the other marks the value as forced. Defaults are an empty string and both
 * flags false. Any parsing of NewValue is left to the receiver; this type only transports the
 * string.
 */
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, сигнализирующее об изменении значения переменной
/// </summary>
public sealed partial class VariableValueChangedEvent : OutsideEvent
{
    /// <summary>
    /// UId переменной
    /// </summary>
    public Guid VariableUId { get; init; }

    /// <summary>
    /// Новое значение переменной
    /// </summary>
    public string NewValue { get; init; } = string.Empty;

    /// <summary>
    /// Флаг. Требуется записать переменную сразу после изменения
    /// </summary>
    public bool IsWriteImmediately { get; init; }

    /// <summary>
    /// Событие, сигнализирующее об изменении значения переменной
    /// </summary>
    [Obsolete("см. VariableValueChangedEvent()")]
    public VariableValueChangedEvent(Urn senderPluginUrn, Guid variableUId,
        string newValue, bool writeImmediately, bool isForced) : base(senderPluginUrn)
    {
        // The parameter writeImmediately feeds IsWriteImmediately. Because it sits next to
        // isForced and both are bool, swapped positional arguments compile unnoticed.
        VariableUId = variableUId;
        NewValue = newValue;
        IsWriteImmediately = writeImmediately;
        IsForced = isForced;
    }

    /// <summary>
    /// Событие, сигнализирующее об изменении значения переменной
    /// </summary>
    public VariableValueChangedEvent() { }
}
