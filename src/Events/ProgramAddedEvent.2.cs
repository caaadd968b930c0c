using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: добавлен новый Program-компонент
/// </summary>
public class ProgramAddedEvent : Event
{
    /// <summary>
    /// Имя добавленного Program-компонента
    /// </summary>
    public string ProgramName { get; init; }

    /// <summary>
    /// Уникальный идентификатор добавленного Program-компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Obsolete: sets the name and id with a plugin-name sender. The type derives from Event.
    /// </summary>
    [Obsolete("см. " + nameof(ProgramAddedEvent) + "()")]
    public ProgramAddedEvent(string senderEditorPluginName, string programName,
        Guid componentUId)
        : base(senderEditorPluginName)
    {
        ProgramName = programName;
        ComponentUId = componentUId;
    }

    /// <summary>
    /// Obsolete: the same with a Urn sender.
    /// </summary>
    [Obsolete("см. " + nameof(ProgramAddedEvent) + "()")]
    public ProgramAddedEvent(Urn senderPluginUrn, string programName,
        Guid componentUId)
        : base(senderPluginUrn)
    {
        ProgramName = programName;
        ComponentUId = componentUId;
    }

    /// <summary>
    /// ProgramName is null and ComponentUId is Guid.Empty unless set through init.
    /// </summary>
    public ProgramAddedEvent()
    {
    }
}
