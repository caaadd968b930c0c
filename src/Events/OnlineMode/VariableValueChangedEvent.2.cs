using EditorModule.MessageSystem;
using EditorModule.Messages.Commands.OnlineMode;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Выбросив данное событие (а также предварительно созадя переменную класса <see cref="VariableValueChangedCommand"/>),
/// пользователь таким же образом вызывает обработчик события на изменение значения переменной как и другие плагины.
/// Данный формат используется для простой передачи данных с минимумом логики для плагина редактора
/// </summary>
public sealed class VariableValueChangedEvent : OutsideEvent
{
    public Guid VariableUId { get; init; } =
        default!;

    /// <summary>
    /// The text as given. Nothing in this type parses it or checks it against the variable's type.
    /// </summary>
    public string NewValue { get; init; } =
        default!;

    /// <summary>
    /// False when unset, as is IsForced.
    /// </summary>
    public bool IsWriteImmediately { get; init; } =
        default!;

    /// <summary>
    /// Для отправки значения в контроллер не проверяет существует ли программа
    /// и включен ли online mode для этой программы
    /// </summary>
    /// <value>
    /// <langword>true</langword> если в ZalriviaMonitoring-е запись производится функциями типа RTS_Write,
    /// иначе <langword>false</langword>.
    /// </value>
    public bool IsForced { get; init; } =
        default!;

    /// <summary>
    /// Positional order is value, writeImmediately, then isForced. The two adjacent bools can be
    /// swapped without a compiler error.
    /// </summary>
    [Obsolete("см. VariableValueChangedEvent()")]
    public VariableValueChangedEvent(Urn senderPluginUrn, Guid variableUId, string newValue,
        bool writeImmediately, bool isForced)
        : base(senderPluginUrn)
    {
        VariableUId = variableUId;
        NewValue = newValue;
        IsWriteImmediately = writeImmediately;
        IsForced = isForced;
    }

    public VariableValueChangedEvent()
    {
    }
}
