using EditorModule.MessageSystem;
using EditorModule.Messages.Commands.OnlineMode;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Выбросив данное событие (а также предварительно созадя переменную класса <see cref="VariableValueChangedCommand"/>),
/// пользователь таким же образом вызывает обработчик события на изменение значения переменной как и другие плагины.
/// Данный формат используется для простой передачи данных с минимумом логики для плагина редактора
/// </summary>
public sealed partial class VariableValueChangedEvent : OutsideEvent
{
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
}
