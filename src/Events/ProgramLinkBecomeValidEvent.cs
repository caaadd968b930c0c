/*
 * Event saying a task's link to a program is valid again; it identifies the link by task
 * identifier, ordinal and program name and carries an image without error text. The obsolete
 * constructors set these four values and pass a sender name or URN to OutsideEvent.
 */
using System.Collections.Immutable;
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

public sealed partial class ProgramLinkBecomeValidEvent : OutsideEvent
{
    /// <summary>
    /// Name of the program in the restored link, stored unchecked.
    /// </summary>
    public string ProgramName { get; init; }
    
    /// <summary>
    /// Ordinal of the program among the task's programs, matching
    /// ProgramLinkBecameInvalidEvent.ProgramLinkOrder.
    /// </summary>
    public int ProgramLinkOrder { get; init; }
    /// <summary>
    /// Изображение без текста об ошибке
    /// </summary>
    public ImmutableArray<byte> Image { get; init; }
    
    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName">Имя редактора - отправителя события </param>
    /// <param name="taskComponentUId">Уникальный идентификатор компонента задачи</param>
    /// <param name="programLinkOrder">Порядковый номер программы в задаче</param>
    /// <param name="programName">Имя программы</param>
    /// <param name="image">Сгенерированное изображение без вложенного текста об ошибке</param>
    [Obsolete("см. ProgramLinkBecomeValidEvent()")]
    public ProgramLinkBecomeValidEvent(
        string senderEditorPluginName,
        Guid taskComponentUId,
        int programLinkOrder,
        string programName,
        ImmutableArray<byte> image)
        : base(senderEditorPluginName)
    {
        // TaskComponentUId receives the taskComponentUId argument, the task's identifier; Image
        // stays default if a default array is passed.
        TaskComponentUId = taskComponentUId;
        ProgramLinkOrder = programLinkOrder;
        ProgramName = programName;
        Image = image;
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Expanded имя редактора - отправителя события </param>
    /// <param name="taskComponentUId">Уникальный идентификатор компонента задачи</param>
    /// <param name="programLinkOrder">Порядковый номер программы в задаче</param>
    /// <param name="programName">Имя программы</param>
    /// <param name="image">Сгенерированное изображение без вложенного текста об ошибке</param>
    [Obsolete("см. ProgramLinkBecomeValidEvent()")]
    public ProgramLinkBecomeValidEvent(
        Urn senderPluginUrn,
        Guid taskComponentUId,
        int programLinkOrder,
        string programName,
        ImmutableArray<byte> image)
        : base(senderPluginUrn)
    {
        // Identical to the string overload apart from the base call.
        TaskComponentUId = taskComponentUId;
        ProgramLinkOrder = programLinkOrder;
        ProgramName = programName;
        Image = image;
    }
}
