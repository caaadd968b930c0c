using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда смены атрибута файла у компонента
/// </summary>
public class ChangeFileNameByComponentCommand : ReturnAddressCommand<ChangeFileNameByComponentResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Команда смены атрибута файла у компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    public ChangeFileNameByComponentCommand(ReturnAddressHeader<ChangeFileNameByComponentResult> header) : base(header) { }
}
