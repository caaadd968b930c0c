using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда сохранения компонента в файл
/// </summary>
public partial class SaveComponentCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Команда сохранения компонента в файл
    /// </summary>
    /// <param name="header">Заголовок</param>
    /// <param name="componentUId">UId компонента</param>
    [Obsolete("см. SaveComponentCommand()")]
    public SaveComponentCommand(ReturnAddressHeader<SuccessfulResult> header, Guid componentUId)
        : base(header) => ComponentUId = componentUId;

    /// <summary>
    /// Команда сохранения компонента в файл
    /// </summary>
    /// <param name="header">Заголовок</param>
    public SaveComponentCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
