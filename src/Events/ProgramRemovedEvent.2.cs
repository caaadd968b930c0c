using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: удален Program-компонент
/// </summary>
public class ProgramRemovedEvent : Event
{
    /// <summary>
    /// Имя удаленного Program-компонента
    /// </summary>
    public string ProgramName { get; init; }

    /// <summary>
    /// Obsolete: identifies the removed program only by name; this event has no component id.
    /// </summary>
    [Obsolete("см. " + nameof(ProgramRemovedEvent) + "()")]
    public ProgramRemovedEvent(string senderEditorPluginName, string programName)
        : base(senderEditorPluginName)
    {
        ProgramName = programName;
    }

    /// <summary>
    /// Obsolete: the same with a Urn sender.
    /// </summary>
    [Obsolete("см. " + nameof(ProgramRemovedEvent) + "()")]
    public ProgramRemovedEvent(Urn senderPluginUrn, string programName)
        : base(senderPluginUrn)
    {
        ProgramName = programName;
    }

    /// <summary>
    /// ProgramName stays null unless set through init.
    /// </summary>
    public ProgramRemovedEvent()
    {
    }
}
