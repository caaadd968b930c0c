using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие удаления проги
/// </summary>
public partial class ProgramRemovedEvent : Event
{
    /// <summary>
    /// Имя удаленной проги
    /// </summary>
    public string ProgramName { get; init; } = string.Empty;

    /// <summary>
    /// Событие удаления проги
    /// </summary>
    /// <param name="senderEditorPluginName">Плагин-отправитель</param>
    /// <param name="programName">Имя удаленной проги</param>
    [Obsolete("см. ProgramRemovedEvent()")]
    public ProgramRemovedEvent(string senderEditorPluginName, string programName)
        : base(senderEditorPluginName) => ProgramName = programName;

    /// <summary>
    /// Событие удаления проги
    /// </summary>
    /// <param name="senderPluginUrn">Плагин-отправитель</param>
    /// <param name="programName">Имя удаленной проги</param>
    [Obsolete("см. ProgramRemovedEvent()")]
    public ProgramRemovedEvent(Urn senderPluginUrn, string programName)
        : base(senderPluginUrn) => ProgramName = programName;

    /// <summary>
    /// Событие удаления проги
    /// </summary>
    public ProgramRemovedEvent() { }
}
