using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Событие, сообщающее о невозможности продолжить опрос устройства </summary>
[Obsolete("См. DeviceDisconnectedEvent")]
public sealed partial class DevicePollingStoppedEvent : Event
{
}
