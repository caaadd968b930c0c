using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Derives from Event rather than OutsideEvent, unlike the task events here. FileName is null
/// unless set.
/// </summary>
public class ProjectCreatedEvent : Event
{
    public string FileName { get; init; } =
        default!;

    [Obsolete("см. ProjectCreatedEvent()")]
    public ProjectCreatedEvent(string senderEditorPluginName, string fileName)
        : base(senderEditorPluginName)
    {
        FileName = fileName;
    }

    [Obsolete("см. ProjectCreatedEvent()")]
    public ProjectCreatedEvent(Urn senderPluginUrn, string fileName)
        : base(senderPluginUrn)
    {
        FileName = fileName;
    }

    public ProjectCreatedEvent()
    {
    }
}
