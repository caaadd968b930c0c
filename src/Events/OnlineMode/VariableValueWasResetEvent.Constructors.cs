/*
 * Event type creatable without constructor arguments through this constructor.
 */
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

public partial class VariableValueWasResetEvent : OutsideEvent
{
    public VariableValueWasResetEvent()
    {
    }
}
