using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда отката изменений компонента
/// </summary>
public class RollbackComponentChangesCommand : ReturnAddressCommand<RollbackComponentChangesResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Команда отката изменений компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    public RollbackComponentChangesCommand(ReturnAddressHeader<RollbackComponentChangesResult> header) : base(header) { }
}
