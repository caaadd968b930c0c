using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие: удален Program-компонент
/// </summary>
public partial class ProgramRemovedEvent : Event
{
}
