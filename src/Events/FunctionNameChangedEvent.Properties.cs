using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: имя Function-компонента изменено
/// </summary>
public partial class FunctionNameChangedEvent : OutsideEvent
{
    /// <summary>
    /// Новое имя Function-компонента
    /// </summary>
    public string NewName { get; init; }

    /// <summary>
    /// Уникальный идентификатор изменившегося Function-компонента
    /// </summary>
    public Guid ComponentUId { get; init; }
    
    /// <summary>
    /// Коллекция новых имен pou-файлов.
    /// </summary>
    public ImmutableArray<string> NewFileNames { get; init; }

}
