using System.Collections.Immutable;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Команда, запрашиваующая удаление некоторых онлайн переменных
/// </summary>
public sealed class RemoveOnlineVariablesCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// UId семейства задач
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// UId переменных
    /// </summary>
    public ImmutableArray<Guid> VariableUIds { get; init; } = [];
    
    /// <summary>
    /// Команда, запрашиваующая удаление некоторых онлайн переменных
    /// </summary>
    /// <param name="header">Заголовок команды</param>
    public RemoveOnlineVariablesCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
