/*
 * Obsolete rename event for a function block, carrying the new name, the identifier and the new
 * file names.
 */
using System.Collections.Immutable;
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

[Obsolete("см. ComponentNameChangedEvent()")]
public partial class FunctionBlockNameChangedEvent : OutsideEvent
{
}
