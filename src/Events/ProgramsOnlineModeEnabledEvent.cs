using System.Collections.Immutable;
using System.Threading.Channels;
using EditorModule.Messages.OnlineMode;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие, информирующее об успешном подключении.
/// См. EnableOnlineModeResult
/// </summary>
[Obsolete("См. EnableOnlineModeResult")]
public sealed partial class ProgramsOnlineModeEnabledEvent : OutsideEvent
{
    /// <summary>
    /// Канал на отправку в core
    /// </summary>
    public Channel<EditorModule.Messages.OnlineMode.OnlineVariable> VariableChannelNew { get; init; } = null!;

    /// <summary>
    /// Канал на отправку в core (deprecated, заменен на VariableChannelNew)
    /// </summary>
    [Obsolete("см. VariableChannelNew")]
    public Channel<OnlineVariable> VariableChannel { get; init; } = null!;

    /// <summary>
    /// Имена программ
    /// </summary>
    [Obsolete("см. ProgramFileNames")]
    public ImmutableArray<string> ProgramNames { get; init; } = [];

    /// <summary>
    /// Имена файлов программ
    /// </summary>
    public ImmutableArray<string> ProgramFileNames { get; init; } = [];

    /// <summary>
    /// UId программ
    /// </summary>
    public ImmutableArray<Guid> ProgramComponentUIds { get; init; } = [];
}
