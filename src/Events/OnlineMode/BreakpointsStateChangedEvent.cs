using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, сигнализирующее об изменении набора брейкпоинтов в редакторе
/// </summary>
public class BreakpointsStateChangedEvent : OutsideEvent;
