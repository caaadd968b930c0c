/*
 * Plain Event reporting that a deferred write of a variable to the device has finished. It carries
 * the same variable and component UId pair as VariableReadyToWriteToDeviceEvent, so a receiver can
 * match the two messages.
 */
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, сигнализирующее о том, что отложенная запись переменной в устройство завершилась
/// </summary>
public sealed partial class VariableWrittenEvent : Event
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Событие, сигнализирующее о том, что отложенная запись переменной в устройство завершилась
    /// </summary>
    [Obsolete("см. VariableWrittenEvent()")]
    public VariableWrittenEvent(Urn senderPluginUrn, Guid variableUId, Guid componentUId) : base(senderPluginUrn)
    {
        // Both identifiers are Guid and positional, so swapping them compiles and silently mixes
        // variable and component.
        VariableUId = variableUId;
        ComponentUId = componentUId;
    }

    /// <summary>
    /// Событие, сигнализирующее о том, что отложенная запись переменной в устройство завершилась
    /// </summary>
    public VariableWrittenEvent() { }
}
