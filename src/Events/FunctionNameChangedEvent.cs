/*
 * Obsolete function rename event carrying the new name, the function identifier and the names of
 * the files holding its implementation; that list stays a default array when unset.
 */
using System.Collections.Immutable;
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

[Obsolete("см. ComponentNameChangedEvent()")]
public class FunctionNameChangedEvent : OutsideEvent
{
    /// <summary> Новое имя функции </summary>
    public string NewName { get; init; }

    /// <summary> Уникальный идентификатор функции </summary>
    public Guid ComponentUId { get; init; }

    /// <summary> Имена файлов с реализацией функции</summary>
    public ImmutableArray<string> NewFileNames { get; init; }
}
