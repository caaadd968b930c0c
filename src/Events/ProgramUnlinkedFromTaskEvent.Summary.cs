using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Single-program counterpart of ProgramsLinkedToTaskEvent. TaskComponentUId is Guid.Empty when not
/// set.
/// </summary>
public sealed partial class ProgramUnlinkedFromTaskEvent : OutsideEvent
{
}
