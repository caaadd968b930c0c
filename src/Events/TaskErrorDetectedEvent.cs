using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие обнаружения ошибки в задаче
/// </summary>
[Obsolete("Следует использовать событие ComponentErrorDetectedEvent")]
public sealed partial class TaskErrorDetectedEvent : OutsideEvent
{
    /// <summary>
    /// UId компонента задачи
    /// </summary>
    public Guid TaskComponentUId { get; }

    /// <summary>
    /// Событие обнаружения ошибки в задаче
    /// </summary>
    /// <param name="senderEditorPluginName">Плагин-отправитель</param>
    /// <param name="taskComponentUId">UId компонента задачи</param>
    public TaskErrorDetectedEvent(string senderEditorPluginName, Guid taskComponentUId) :
        base(senderEditorPluginName) =>
        TaskComponentUId = taskComponentUId;
}
