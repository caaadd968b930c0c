using System.Collections.Immutable;
using System.Threading.Channels;
using EditorModule.Messages.OnlineMode;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults.OnlineMode;

/// <summary>
/// Результат включения режима Online.
/// </summary>
public partial class EnableOnlineModeResult : CommandResult
{
    /// <summary>
    /// Канал переменных.
    /// </summary>
    public required Channel<EditorModule.Messages.OnlineMode.OnlineVariable> VariableChannel { get; init; }

    /// <summary>
    /// Компоненты программ, для которых были открыты самописцы.
    /// </summary>
    public required ImmutableArray<Guid> ProgramComponentUIds { get; init; }

    /// <summary>
    /// Точки останова.
    /// </summary>
    public required ImmutableArray<Breakpoint> Breakpoints { get; init; }
}
