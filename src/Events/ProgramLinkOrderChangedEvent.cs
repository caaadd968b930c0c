/*
 * Event reporting that a program moved within a task's execution order, giving the task
 * identifier, the program name and the old and new ordinals. The obsolete constructors set all
 * four and pass the sender name or URN to OutsideEvent. No check ties NewOrder or OldOrder to
 * existing ProgramLink orders.
 */
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Событие изменения порядка выполнения программ задачей</summary>
public partial class ProgramLinkOrderChangedEvent : OutsideEvent
{
    /// <summary>
    /// Program whose position changed, identified by name only, with no identifier.
    /// </summary>
    public string ProgramName { get; init; }

    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName">Имя редактора - отправителя события</param>
    /// <param name="taskComponentUId">Уникальный идентификатор задачи, из которых запускается программа</param>
    /// <param name="programName">Имя программы</param>
    /// <param name="newOrder">Новый порядковый номер программы в списке запускаемых задачей программ</param>
    /// <param name="oldOrder">Старый порядковый номер программы в списке запускаемых задачей программ</param>
    [Obsolete("см. ProgramLinkOrderChangedEvent()")]
    public ProgramLinkOrderChangedEvent(
        string senderEditorPluginName,
        Guid taskComponentUId,
        string programName,
        int newOrder,
        int oldOrder)
        : base(senderEditorPluginName)
    {
        // The constructor takes newOrder before oldOrder, and both are int, so swapped arguments
        // compile. For a program moved from position 2 to position 0, pass newOrder 0 and oldOrder
        // 2, giving NewOrder 0 and OldOrder 2.
        TaskComponentUId = taskComponentUId;
        ProgramName = programName;
        NewOrder = newOrder;
        OldOrder = oldOrder;
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Expanded имя редактора - отправителя события </param>
    /// <param name="taskComponentUId">Уникальный идентификатор задачи, из которых запускается программа</param>
    /// <param name="programName">Имя программы</param>
    /// <param name="newOrder">Новый порядковый номер программы в списке запускаемых задачей программ</param>
    /// <param name="oldOrder">Старый порядковый номер программы в списке запускаемых задачей программ</param>
    [Obsolete("см. ProgramLinkOrderChangedEvent()")]
    public ProgramLinkOrderChangedEvent(Urn senderPluginUrn, Guid taskComponentUId, string programName, int newOrder, int oldOrder)
        : base(senderPluginUrn)
    {
        // Same four assignments as the string overload; keep both overloads in step.
        TaskComponentUId = taskComponentUId;
        ProgramName = programName;
        NewOrder = newOrder;
        OldOrder = oldOrder;
    }
}
