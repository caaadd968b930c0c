using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: имя Function Block-компонента изменено
/// </summary>
public partial class FunctionBlockNameChangedEvent : OutsideEvent
{
    /// <summary>
    /// Новое имя Function Block-компонента
    /// </summary>
    public string NewName { get; init; }

    /// <summary>
    /// Уникальный идентификатор изменившегося Function Block-компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Коллекция новых имен pou-файлов.
    /// </summary>
    public ImmutableArray<string> NewFileNames { get; init; }

}
