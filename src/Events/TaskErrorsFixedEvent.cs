using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие исправления ошибки в задаче
/// </summary>
[Obsolete("Следует использовать событие ComponentErrorFixedEvent")]
public sealed partial class TaskErrorsFixedEvent : OutsideEvent
{
    /// <summary>
    /// UId компонента задачи
    /// </summary>
    public Guid TaskComponentUId { get; }

    /// <summary>
    /// Событие исправления ошибки в задаче
    /// </summary>
    /// <param name="senderEditorPluginName">Плагин-отправитель</param>
    /// <param name="taskComponentUId">UId компонента задачи</param>
    public TaskErrorsFixedEvent(string senderEditorPluginName, Guid taskComponentUId) :
        base(senderEditorPluginName) =>
        TaskComponentUId = taskComponentUId;
}
