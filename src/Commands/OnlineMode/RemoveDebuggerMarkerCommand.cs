using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Команда удаления маркера debugger'а
/// </summary>
public sealed class RemoveDebuggerMarkerCommand : ReturnAddressCommand<RemoveDebuggerMarkerResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Команда удаления маркера debugger'а
    /// </summary>
    /// <param name="header">Заголовок</param>
    public RemoveDebuggerMarkerCommand(ReturnAddressHeader<RemoveDebuggerMarkerResult> header) : base(header) { }
}
