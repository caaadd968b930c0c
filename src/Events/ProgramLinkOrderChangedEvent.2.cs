using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: были предприняты попытки изменения порядка выполнения уже присутствующего в иерархии Task-компонента Program-компонента
/// </summary>
public class ProgramLinkOrderChangedEvent : OutsideEvent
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
    /// Новый порядок выполнения Program-компонента
    /// </summary>
    public int NewOrder { get; init; }

    /// <summary>
    /// Текущий порядок выполнения Program-компонента
    /// </summary>
    public int OldOrder { get; init; }

    /// <summary>
    /// Obsolete: newOrder comes before oldOrder in the arguments; swapping them inverts the change.
    /// </summary>
    [Obsolete("см. " + nameof(ProgramLinkOrderChangedEvent) + "()")]
    public ProgramLinkOrderChangedEvent(string senderEditorPluginName, Guid taskComponentUId, string programName,
        int newOrder, int oldOrder)
        : base(senderEditorPluginName)
    {
        TaskComponentUId = taskComponentUId;
        ProgramName = programName;
        NewOrder = newOrder;
        OldOrder = oldOrder;
    }

    /// <summary>
    /// Obsolete: the same layout with a Urn sender.
    /// </summary>
    [Obsolete("см. " + nameof(ProgramLinkOrderChangedEvent) + "()")]
    public ProgramLinkOrderChangedEvent(Urn senderPluginUrn, Guid taskComponentUId, string programName,
        int newOrder, int oldOrder)
        : base(senderPluginUrn)
    {
        TaskComponentUId = taskComponentUId;
        ProgramName = programName;
        NewOrder = newOrder;
        OldOrder = oldOrder;
    }

    /// <summary>
    /// Both orders are 0 unless set, so an unset event cannot be told apart from a move from 0 to
    /// 0.
    /// </summary>
    public ProgramLinkOrderChangedEvent()
    {
    }
}
