using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: привязанный к Task-компоненту Program-компонент стал валидным
/// </summary>
public sealed partial class ProgramLinkBecomeValidEvent : OutsideEvent
{
    /// <summary>
    /// Уникальный идентификатор Task-компонента
    /// </summary>
    public Guid TaskComponentUId { get; init; }

    /// <summary>
    /// Image stays a default ImmutableArray unless set through init.
    /// </summary>
    public ProgramLinkBecomeValidEvent()
    {
    }
}
