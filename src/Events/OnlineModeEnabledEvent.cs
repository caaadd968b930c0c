using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Переход в online-режим
/// </summary>
[Obsolete("Следует использовать OnlineMode.OnlineModeEnabledEvent")]
public class OnlineModeEnabledEvent : Event
{
    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName">Имя редактора - инициатора события</param>
    public OnlineModeEnabledEvent(string senderEditorPluginName)
        : base(senderEditorPluginName)
    {
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Expanded имя редактора - инициатора события</param>
    internal OnlineModeEnabledEvent(Urn senderPluginUrn)
        : base(senderPluginUrn)
    {
    }

    /// <summary> Конструктор </summary>
    public OnlineModeEnabledEvent()
    {
    }
}
