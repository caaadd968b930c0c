using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Derives from Event rather than OutsideEvent, unlike the task events here. FileName is null
/// unless set.
/// </summary>
public partial class ProjectCreatedEvent : Event
{
}
