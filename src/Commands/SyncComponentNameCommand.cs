using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда синхронизации имени компонента
/// </summary>
public class SyncComponentNameCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Новое имя компонента
    /// </summary>
    public string NewName { get; init; } = string.Empty;

    /// <summary>
    /// Команда синхронизации имени компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    public SyncComponentNameCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
