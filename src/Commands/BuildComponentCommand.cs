using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда сборки программы
/// </summary>
public partial class BuildComponentCommand : ReturnAddressCommand<BuildComponentResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Команда сборки программы
    /// </summary>
    /// <param name="header">Заголовок</param>
    /// <param name="componentUId">UId компонента</param>
    [Obsolete("см. BuildComponentCommand()")]
    public BuildComponentCommand(ReturnAddressHeader<BuildComponentResult> header, Guid componentUId)
        : base(header) => ComponentUId = componentUId;

    /// <summary>
    /// Команда сборки программы
    /// </summary>
    /// <param name="header">Заголовок</param>
    public BuildComponentCommand(ReturnAddressHeader<BuildComponentResult> header) : base(header) { }
}
