using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: добавлен новый Program-компонент
/// </summary>
public partial class ProgramAddedEvent : Event
{
    /// <summary>
    /// Имя добавленного Program-компонента
    /// </summary>
    public string ProgramName { get; init; }

    /// <summary>
    /// Уникальный идентификатор добавленного Program-компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// ProgramName is null and ComponentUId is Guid.Empty unless set through init.
    /// </summary>
    public ProgramAddedEvent()
    {
    }
}
