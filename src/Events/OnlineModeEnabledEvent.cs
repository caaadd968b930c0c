using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Переход в online-режим
/// </summary>
[Obsolete("Следует использовать OnlineMode.OnlineModeEnabledEvent")]
public partial class OnlineModeEnabledEvent : Event
{
}
