using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Данное событие извещает о попытке записи переменной в контроллер.
/// Оно используется для изменения состояния виджета переменной 
/// </summary>
public sealed partial class VariableReadyToWriteToDeviceEvent : Event
{
    /// <summary>
    /// Same fields as VariableWrittenEvent. Both stay Guid.Empty when the parameterless constructor
    /// is used without an initializer.
    /// </summary>
    public Guid VariableUId { get; init; } =
        default!;
}
