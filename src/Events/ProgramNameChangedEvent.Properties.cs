using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: имя Program-компонента изменено
/// </summary>
public partial class ProgramNameChangedEvent : OutsideEvent
{

    /// <summary>
    /// Старое имя Program-компонента
    /// </summary>
    public string OldName { get; init; }
    
    /// <summary>
    /// Новое имя Program-компонента
    /// </summary>
    public string NewName { get; init; }

    /// <summary>
    /// Уникальный идентификатор изменившегося Program-компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Коллекция новых имен pou-файлов.
    /// </summary>
    public ImmutableArray<string> NewFileNames { get; init; }

    /// <summary>
    /// NewFileNames stays a default ImmutableArray unless set through init.
    /// </summary>
    public ProgramNameChangedEvent()
    {
    }
}
