/*
 * Obsolete rename event for a function block, carrying the new name, the identifier and the new
 * file names.
 */
using System.Collections.Immutable;
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

[Obsolete("см. ComponentNameChangedEvent()")]
public class FunctionBlockNameChangedEvent : OutsideEvent
{
    public string NewName { get; init; }

    public Guid ComponentUId { get; init; }

    public ImmutableArray<string> NewFileNames { get; init; }
}
