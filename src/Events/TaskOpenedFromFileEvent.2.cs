using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Carries the ProjectComponent itself rather than its identifier. Component is null when built
/// through the parameterless constructor.
/// </summary>
public class TaskOpenedFromFileEvent : OutsideEvent
{
    public ProjectComponent Component { get; init; } =
        default!;

    [Obsolete("см. TaskOpenedFromFileEvent()")]
    public TaskOpenedFromFileEvent(string senderEditorPluginName, ProjectComponent component)
        : base(senderEditorPluginName)
    {
        Component = component;
    }

    [Obsolete("см. TaskOpenedFromFileEvent()")]
    public TaskOpenedFromFileEvent(Urn senderPluginUrn, ProjectComponent component)
        : base(senderPluginUrn)
    {
        Component = component;
    }

    public TaskOpenedFromFileEvent()
    {
    }
}
