using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Команда удаления всех брейкпоинтов
/// </summary>
public sealed class RemoveAllBreakpointsCommand : ReturnAddressCommand<RemoveAllBreakpointsResult>
{
    /// <summary>
    /// Команда удаления всех брейкпоинтов
    /// </summary>
    /// <param name="header">Заголовок</param>
    public RemoveAllBreakpointsCommand(ReturnAddressHeader<RemoveAllBreakpointsResult> header) : base(header) { }
}
