/*
 * Derived event whose constructors forward the sender identity and the owner variable ids
 * unchanged to the same-named base event in the parent namespace.
 */
using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

[Obsolete("см. OnlineVariableCollectionChangedEventV2")]
public class OnlineVariableCollectionChangedEvent : Events.OnlineVariableCollectionChangedEvent
{
    /// <summary>
    /// Identifies the sender by plugin name; Obsolete steers callers to the Urn overload.
    /// </summary>
    [Obsolete("см. OnlineVariableCollectionChangedEvent(Urn senderPluginUrn, ...)")]
    public OnlineVariableCollectionChangedEvent(
        string senderEditorPluginName,
        ImmutableArray<Guid> ownerVariableUIds) :
        base(senderEditorPluginName, ownerVariableUIds)
    {
    }

    /// <summary>
    /// Identifies the sender by plugin Urn instead of name.
    /// </summary>
    public OnlineVariableCollectionChangedEvent(
        Urn senderPluginUrn,
        ImmutableArray<Guid> ownerVariableUIds) :
        base(senderPluginUrn, ownerVariableUIds)
    {
    }

    /// <summary>
    /// Passes nothing to the base constructor.
    /// </summary>
    public OnlineVariableCollectionChangedEvent()
    {
    }
}
