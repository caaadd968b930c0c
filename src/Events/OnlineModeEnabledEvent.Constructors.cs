using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Оповещает о переходе текущего активного редактора в Online-режим
/// </summary>
public partial class OnlineModeEnabledEvent : Event
{
    /// <summary>
    /// Public constructor that is not marked obsolete, although the whole type is obsolete.
    /// </summary>
    public OnlineModeEnabledEvent(string senderEditorPluginName)
        : base(senderEditorPluginName)
    {
    }

    /// <summary>
    /// Internal, so code outside this assembly cannot create the event with a Urn sender.
    /// </summary>
    internal OnlineModeEnabledEvent(Urn senderPluginUrn)
        : base(senderPluginUrn)
    {
    }

    /// <summary>
    /// Use the OnlineMode event instead of this type.
    /// </summary>
    public OnlineModeEnabledEvent()
    {
    }

}
