using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: привязанный к Task-компоненту Program-компонент стал невалидным
/// </summary>
public sealed class ProgramLinkBecameInvalidEvent : OutsideEvent
{
    /// <summary>
    /// Уникальный идентификатор Task-компонента
    /// </summary>
    public Guid TaskComponentUId { get; init; }

    /// <summary>
    /// Порядок выполнения Program-компонента
    /// </summary>
    public int ProgramLinkOrder { get; init; }

    /// <summary>
    /// Заголовок сообщения об ошибке
    /// </summary>
    public string ErrorTitle { get;init; }

    /// <summary>
    /// Сообщение об ошибке
    /// </summary>
    public string ErrorMessage { get; init; }

    /// <summary>
    /// Имя Program-компонента
    /// </summary>
    public string ProgramName { get; init; }

    /// <summary>
    /// Изображение иконки, соответствующее ошибке Program-компонента
    /// </summary>
    public ImmutableArray<byte> Image { get; init; }

    /// <summary>
    /// Obsolete: the argument order is order, title, message, name, image, so the link is
    /// identified by task id plus order.
    /// </summary>
    [Obsolete("см. " + nameof(ProgramLinkBecameInvalidEvent) + "()")]
    public ProgramLinkBecameInvalidEvent(string senderEditorPluginName, Guid taskComponentUId,
        int programLinkOrder, string errorTitle, string errorMessage, string programName,
        ImmutableArray<byte> image)
        : base(senderEditorPluginName)
    {
        TaskComponentUId = taskComponentUId;
        ErrorTitle = errorTitle;
        ProgramLinkOrder = programLinkOrder;
        ErrorMessage = errorMessage;
        ProgramName = programName;
        // Image is a byte array for the icon; a default ImmutableArray means no image was
        // supplied.
        Image = image;
    }

    /// <summary>
    /// Obsolete: the same layout with a Urn sender.
    /// </summary>
    [Obsolete("см. " + nameof(ProgramLinkBecameInvalidEvent) + "()")]
    public ProgramLinkBecameInvalidEvent(Urn senderPluginUrn, Guid taskComponentUId,
        int programLinkOrder, string errorTitle, string errorMessage, string programName,
        ImmutableArray<byte> image)
        : base(senderPluginUrn)
    {
        TaskComponentUId = taskComponentUId;
        ErrorTitle = errorTitle;
        ProgramLinkOrder = programLinkOrder;
        ErrorMessage = errorMessage;
        ProgramName = programName;
        Image = image;
    }

    /// <summary>
    /// Image stays a default ImmutableArray and the strings stay null unless set through init.
    /// </summary>
    public ProgramLinkBecameInvalidEvent()
    {
    }
}
