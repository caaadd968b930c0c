using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Событие отключения компонента проекта </summary>
public class ComponentBecameUnavailableEvent : OutsideEvent
{
    /// <summary> Уникальный идентификатор</summary>
    public Guid ComponentUId { get; init; }
}
