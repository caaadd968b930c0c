using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: были предприняты попытки изменения порядка выполнения уже присутствующего в иерархии Task-компонента Program-компонента
/// </summary>
public partial class ProgramLinkOrderChangedEvent : OutsideEvent
{
    /// <summary>
    /// Уникальный идентификатор Task-компонента
    /// </summary>
    public Guid TaskComponentUId { get; init; }

    /// <summary>
    /// Новый порядок выполнения Program-компонента
    /// </summary>
    public int NewOrder { get; init; }

    /// <summary>
    /// Текущий порядок выполнения Program-компонента
    /// </summary>
    public int OldOrder { get; init; }

    /// <summary>
    /// Both orders are 0 unless set, so an unset event cannot be told apart from a move from 0 to
    /// 0.
    /// </summary>
    public ProgramLinkOrderChangedEvent()
    {
    }
}
