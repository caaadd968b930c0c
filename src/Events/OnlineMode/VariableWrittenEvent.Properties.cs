using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Данное событие извещает о завершении записи переменной в контроллер.
/// Оно используется для изменения состояния виджета переменной 
/// </summary>
public sealed partial class VariableWrittenEvent : Event
{
    /// <summary>
    /// Both identifiers are Guid.Empty unless set, so an unset event looks the same as one about
    /// the empty identifier.
    /// </summary>
    public Guid VariableUId { get; init; } =
        default!;
}
