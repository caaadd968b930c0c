using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Ошибка соответствующего компонента исправлена
/// </summary>
public sealed partial class ComponentErrorFixedEvent : OutsideEvent
{
    /// <summary>
    /// Уникальный идентификатор компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// ComponentUId stays Guid.Empty unless set through init.
    /// </summary>
    public ComponentErrorFixedEvent()
    {
    }
}
