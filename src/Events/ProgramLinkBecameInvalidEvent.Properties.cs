using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: привязанный к Task-компоненту Program-компонент стал невалидным
/// </summary>
public sealed partial class ProgramLinkBecameInvalidEvent : OutsideEvent
{
    /// <summary>
    /// Уникальный идентификатор Task-компонента
    /// </summary>
    public Guid TaskComponentUId { get; init; }

    /// <summary>
    /// Image stays a default ImmutableArray and the strings stay null unless set through init.
    /// </summary>
    public ProgramLinkBecameInvalidEvent()
    {
    }
}
