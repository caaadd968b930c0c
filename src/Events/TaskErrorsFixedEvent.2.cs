using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Same shape as TaskErrorDetectedEvent: the identifier is fixed at construction.
/// </summary>
[Obsolete("Следует использовать событие ComponentErrorFixedEvent")]
public sealed class TaskErrorsFixedEvent : OutsideEvent
{
    public Guid TaskComponentUId { get; }

    public TaskErrorsFixedEvent(string senderEditorPluginName, Guid taskComponentUId) : base(senderEditorPluginName)
    {
        TaskComponentUId = taskComponentUId;
    }
}
