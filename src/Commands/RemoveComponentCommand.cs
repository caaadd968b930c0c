using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда удаления компонента
/// </summary>
public partial class RemoveComponentCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// UId родительского компонента
    /// </summary>
    public Guid ParentComponentUId { get; init; }

    /// <summary>
    /// Команда удаления компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    /// <param name="componentUId">UId компонента</param>
    [Obsolete("см. RemoveComponentCommand()")]
    public RemoveComponentCommand(ReturnAddressHeader<SuccessfulResult> header, Guid componentUId)
        : base(header) => ComponentUId = componentUId;

    /// <summary>
    /// Команда удаления компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    public RemoveComponentCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
