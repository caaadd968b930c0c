/*
 * Subclass of the same-named parent-namespace event, constructible without arguments.
 */
namespace EditorModule.Messages.Events.OnlineMode;

public partial class OnlineModeEnabledEvent : Events.OnlineModeEnabledEvent
{
    public OnlineModeEnabledEvent()
    {
    }
}
