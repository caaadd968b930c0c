/*
 * Event flagging that a component's name differs from its file name, carrying the identifier, the
 * component name and the file name for comparison.
 */
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

public sealed partial class ComponentNameMismatchWithFileNameDetectedEvent : OutsideEvent
{
    /// <summary> Уникальный идентификатор компонента проекта </summary>
    public Guid ComponentUId { get; init; }

    /// <summary> Имя компонента </summary>
    public string ComponentName { get; init; }

    /// <summary> Имя файла </summary>
    public string FileName { get; init; }
}
