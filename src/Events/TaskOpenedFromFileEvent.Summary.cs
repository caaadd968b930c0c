using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Carries the ProjectComponent itself rather than its identifier. Component is null when built
/// through the parameterless constructor.
/// </summary>
public partial class TaskOpenedFromFileEvent : OutsideEvent
{
}
