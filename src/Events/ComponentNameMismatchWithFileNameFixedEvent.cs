/*
 * Event saying a component's name and file name no longer differ, keyed by ComponentUId.
 */
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

public sealed partial class ComponentNameMismatchWithFileNameFixedEvent : OutsideEvent
{
    /// <summary> Уникальный идентификатор компонента </summary>
    public Guid ComponentUId { get; init; }
}
