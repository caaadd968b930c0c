namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, информирующее об успешном подключении
/// </summary>
[Obsolete("см. команду EnableOnlineModeCommand")]
public partial class OnlineModeEnabledEvent : EditorModule.Messages.Events.OnlineModeEnabledEvent;
