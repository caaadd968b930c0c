/*
 * Event reporting that a task's link to a program became invalid. It carries the task identifier,
 * the link's ordinal, the program name, an error title and message, and an image as bytes. The two
 * obsolete constructors store the same six values and differ only in passing a sender name or URN
 * to OutsideEvent. ProgramLinkBecomeValidEvent carries the same link fields without error text.
 */
using System.Collections.Immutable;
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

public sealed partial class ProgramLinkBecameInvalidEvent : OutsideEvent
{
    /// <summary>
    /// Ordinal of the program in the task's list, stored without a range check.
    /// </summary>
    public int ProgramLinkOrder { get; init; }

    /// <summary>
    /// Заголовок сообщения об ошибке
    /// </summary>
    public string ErrorTitle { get; init; }

    /// <summary>
    /// Сообщение об ошибке
    /// </summary>
    public string ErrorMessage { get; init; }

    /// <summary>
    /// Program named by the invalid link, stored as given, even when null.
    /// </summary>
    public string ProgramName { get; init; }
    
    /// <summary>
    /// Изображение с вложенным текстом об ошибке
    /// </summary>
    public ImmutableArray<byte> Image { get; init; }

    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName">Имя редактора - отправителя события</param>
    /// <param name="taskComponentUId">Уникальный идентификатор задачи, из которых запускается программа</param>
    /// <param name="programLinkOrder">Порядковый номер программы в списке запускаемых задачей программ</param>
    /// <param name="errorTitle">Заголовок сообщения об ошибке</param>
    /// <param name="errorMessage">Сообщение об ошибке</param>
    /// <param name="programName">Имя программы</param>
    /// <param name="image">Сгенерированное изображение с вложенным текстом об ошибке</param>
    [Obsolete("см. ProgramLinkBecameInvalidEvent()")]
    public ProgramLinkBecameInvalidEvent(
        string senderEditorPluginName,
        Guid taskComponentUId,
        int programLinkOrder,
        string errorTitle,
        string errorMessage,
        string programName,
        ImmutableArray<byte> image)
        : base(senderEditorPluginName)
    {
        // Assigned from taskComponentUId, so TaskComponentUId holds the task's identifier; the
        // assignment order differs from the parameter order, but each line is independent.
        TaskComponentUId = taskComponentUId;
        ErrorTitle = errorTitle;
        ProgramLinkOrder = programLinkOrder;
        ErrorMessage = errorMessage;
        ProgramName = programName;
        // An ImmutableArray cannot change after creation, so nothing the caller does later alters
        // Image; a default array passed in stays default.
        Image = image;
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Expanded имя редактора - отправителя события </param>
    /// <param name="taskComponentUId">Уникальный идентификатор задачи, из которых запускается программа</param>
    /// <param name="programLinkOrder">Порядковый номер программы в списке запускаемых задачей программ</param>
    /// <param name="errorTitle">Заголовок сообщения об ошибке</param>
    /// <param name="errorMessage">Сообщение об ошибке</param>
    /// <param name="programName">Имя программы</param>
    /// <param name="image">Сгенерированное изображение с вложенным текстом об ошибке</param>
    [Obsolete("см. ProgramLinkBecameInvalidEvent()")]
    public ProgramLinkBecameInvalidEvent(
        Urn senderPluginUrn,
        Guid taskComponentUId,
        int programLinkOrder,
        string errorTitle,
        string errorMessage,
        string programName,
        ImmutableArray<byte> image)
        : base(senderPluginUrn)
    {
        // Same six assignments as the string overload; update both together when adding a member.
        TaskComponentUId = taskComponentUId;
        ErrorTitle = errorTitle;
        ProgramLinkOrder = programLinkOrder;
        ErrorMessage = errorMessage;
        ProgramName = programName;
        Image = image;
    }
}
