/*
 * Obsolete function rename event carrying the new name, the function identifier and the names of
 * the files holding its implementation; that list stays a default array when unset.
 */
using System.Collections.Immutable;
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

[Obsolete("см. ComponentNameChangedEvent()")]
public partial class FunctionNameChangedEvent : OutsideEvent
{
}
