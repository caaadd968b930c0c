using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Данное событие извещает о завершении записи переменной в контроллер.
/// Оно используется для изменения состояния виджета переменной 
/// </summary>
public sealed class VariableWrittenEvent : Event
{
    /// <summary>
    /// Both identifiers are Guid.Empty unless set, so an unset event looks the same as one about
    /// the empty identifier.
    /// </summary>
    public Guid VariableUId { get; init; } =
        default!;

    public Guid ComponentUId { get; init; } =
        default!;

    [Obsolete("см. VariableWrittenEvent()")]
    public VariableWrittenEvent(Urn senderPluginUrn, Guid variableUId, Guid componentUId)
        : base(senderPluginUrn)
    {
        VariableUId = variableUId;
        ComponentUId = componentUId;
    }

    public VariableWrittenEvent()
    {
    }
}
