using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Carries only the component id; no other fields are set.
/// </summary>
public partial class ComponentBecameUnavailableEvent : OutsideEvent
{
    /// <summary>
    /// Уникальный идентификатор компонента
    /// </summary>
    public Guid ComponentUId { get; init; }
}
