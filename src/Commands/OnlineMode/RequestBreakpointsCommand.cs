using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Команда запроса брейкпоинтов
/// </summary>
public class RequestBreakpointsCommand : ReturnAddressCommand<RequestBreakpointsResult>
{
    /// <summary>
    /// Команда запроса брейкпоинтов
    /// </summary>
    /// <param name="header">Заголовок</param>
    public RequestBreakpointsCommand(ReturnAddressHeader<RequestBreakpointsResult> header) : base(header) { }
}
