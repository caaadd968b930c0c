using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда проверки компонента
/// </summary>
public partial class VerifyComponentCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Команда проверки компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    /// <param name="componentUId">UId компонента</param>
    [Obsolete("см. VerifyComponentCommand()")]
    public VerifyComponentCommand(ReturnAddressHeader<SuccessfulResult> header, Guid componentUId)
        : base(header) => ComponentUId = componentUId;

    /// <summary>
    /// Команда проверки компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    public VerifyComponentCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
