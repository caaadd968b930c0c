using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Команда обновления текущего положения debugger'а
/// </summary>
public sealed class UpdateDebuggerLocationCommand : ReturnAddressCommand<UpdateDebuggerLocationResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Диапазон перемещения
    /// </summary>
    public DocumentRange Range { get; init; }

    /// <summary>
    /// Команда обновления текущего положения debugger'а
    /// </summary>
    /// <param name="header">Заголовок</param>
    public UpdateDebuggerLocationCommand(ReturnAddressHeader<UpdateDebuggerLocationResult> header) : base(header) { }
}
