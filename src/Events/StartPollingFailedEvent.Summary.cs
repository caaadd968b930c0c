using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Carries the connection settings of the failed attempt along with the error title and text.
/// </summary>
public partial class StartPollingFailedEvent : Event
{
}
