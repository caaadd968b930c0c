using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Событие отключения компонента проекта </summary>
public partial class ComponentBecameUnavailableEvent : OutsideEvent
{
}
