using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

public sealed partial class VariableValueParsingFailedEvent : Event
{
}
