using System.Collections.Immutable;
using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.Messages.OnlineMode;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Команда включения online-режима
/// </summary>
public partial class EnableOnlineModeCommand : ReturnAddressCommand<EnableOnlineModeResult>
{
    /// <summary>
    /// Возможные точки остановы программы
    /// </summary>
    public ImmutableArray<PossibleBreakpoint> PossibleBreakpoints { get; init; } = [];

    /// <summary>
    /// Уникальный идентификатор сессии
    /// </summary>
    public int SessionId { get; init; }

    /// <summary>
    /// Команда включения online-режима
    /// </summary>
    /// <param name="header">Заголовок</param>
    public EnableOnlineModeCommand(ReturnAddressHeader<EnableOnlineModeResult> header) : base(header) { }
}
