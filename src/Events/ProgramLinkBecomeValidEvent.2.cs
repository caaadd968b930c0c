using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: привязанный к Task-компоненту Program-компонент стал валидным
/// </summary>
public sealed class ProgramLinkBecomeValidEvent : OutsideEvent
{
    /// <summary>
    /// Уникальный идентификатор Task-компонента
    /// </summary>
    public Guid TaskComponentUId { get; init; }

    /// <summary>
    /// Имя Program-компонента
    /// </summary>
    public string ProgramName { get; init; }

    /// <summary>
    /// Порядок выполнения Program-компонента
    /// </summary>
    public int ProgramLinkOrder { get; init; }

    /// <summary>
    /// Изображение иконки, соответствующее текущему статусу Program-компонента
    /// </summary>
    public ImmutableArray<byte> Image { get; init; }

    /// <summary>
    /// Obsolete: mirrors the invalid-link event without the error texts.
    /// </summary>
    [Obsolete("см. " + nameof(ProgramLinkBecomeValidEvent) + "()")]
    public ProgramLinkBecomeValidEvent(string senderEditorPluginName, Guid taskComponentUId, int programLinkOrder, 
        string programName, ImmutableArray<byte> image)
        : base(senderEditorPluginName)
    {
        TaskComponentUId = taskComponentUId;
        ProgramLinkOrder = programLinkOrder;
        ProgramName = programName;
        Image = image;
    }

    /// <summary>
    /// Obsolete: the same layout with a Urn sender.
    /// </summary>
    [Obsolete("см. " + nameof(ProgramLinkBecomeValidEvent) + "()")]
    public ProgramLinkBecomeValidEvent(Urn senderPluginUrn, Guid taskComponentUId, int programLinkOrder,
        string programName, ImmutableArray<byte> image)
        : base(senderPluginUrn)
    {
        TaskComponentUId = taskComponentUId;
        ProgramLinkOrder = programLinkOrder;
        ProgramName = programName;
        Image = image;
    }

    /// <summary>
    /// Image stays a default ImmutableArray unless set through init.
    /// </summary>
    public ProgramLinkBecomeValidEvent()
    {
    }
}
