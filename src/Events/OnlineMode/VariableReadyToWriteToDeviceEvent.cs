/*
 * Plain Event saying that a deferred write of a variable may now be carried out. It has the same
 * two Guid fields as VariableWrittenEvent, which reports that such a write completed.
 */
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, сигнализирующее о том, что отложенную запись можно совершить
/// </summary>
public sealed partial class VariableReadyToWriteToDeviceEvent : Event
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Событие, сигнализирующее о том, что отложенную запись можно совершить
    /// </summary>
    [Obsolete("см. VariableReadyToWriteToDeviceEvent()")]
    public VariableReadyToWriteToDeviceEvent(Urn senderPluginUrn, Guid variableUId, Guid componentUId) : base(senderPluginUrn)
    {
        // Both Guids are copied as passed. A swapped variable and component UId is not detected
        // here.
        VariableUId = variableUId;
        ComponentUId = componentUId;
    }

    /// <summary>
    /// Событие, сигнализирующее о том, что отложенную запись можно совершить
    /// </summary>
    public VariableReadyToWriteToDeviceEvent() { }
}
