using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Обнаружение ошибки в одном из компонентов
/// </summary>
public sealed partial class ComponentErrorDetectedEvent : OutsideEvent
{
    /// <summary>
    /// Уникальный идентификатор компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// ComponentUId stays Guid.Empty unless set through init.
    /// </summary>
    public ComponentErrorDetectedEvent()
    {
    }
}
