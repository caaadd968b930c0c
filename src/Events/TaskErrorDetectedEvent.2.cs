using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// The property is get-only and there is no parameterless constructor, so the identifier can only
/// come through the constructor.
/// </summary>
[Obsolete("Следует использовать событие ComponentErrorDetectedEvent")]
public sealed class TaskErrorDetectedEvent : OutsideEvent
{
    public Guid TaskComponentUId { get; }

    public TaskErrorDetectedEvent(string senderEditorPluginName, Guid taskComponentUId) : base(senderEditorPluginName)
    {
        TaskComponentUId = taskComponentUId;
    }
}
