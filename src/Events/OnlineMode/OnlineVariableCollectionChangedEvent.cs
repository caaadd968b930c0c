using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// The Events. qualifier is needed because the short name would bind to this class itself.
/// </summary>
[Obsolete("см. OnlineVariableCollectionChangedEventV2")]
public class OnlineVariableCollectionChangedEvent : Events.OnlineVariableCollectionChangedEvent
{
    [Obsolete("см. OnlineVariableCollectionChangedEvent(Urn senderPluginUrn, ...)")]
    public OnlineVariableCollectionChangedEvent(
        string senderEditorPluginName,
        ImmutableArray<Guid> ownerVariableUIds) :
        base(senderEditorPluginName, ownerVariableUIds)
    {
    }

    public OnlineVariableCollectionChangedEvent(
        Urn senderPluginUrn,
        ImmutableArray<Guid> ownerVariableUIds) :
        base(senderPluginUrn, ownerVariableUIds)
    {
    }

    public OnlineVariableCollectionChangedEvent()
    {
    }
}

/// <summary>
/// ObsoleteAttribute is not inherited, so this type carries no warning of its own. It adds the
/// program component to the variable identifiers.
/// </summary>
public class OnlineVariableCollectionChangedEventV2 : OnlineVariableCollectionChangedEvent
{
    public Guid ProgramComponentUId { get; init; } =
        default!;

    public OnlineVariableCollectionChangedEventV2(
        Urn senderPluginUrn,
        ImmutableArray<Guid> ownerVariableUIds,
        Guid programComponentUId) :
        base(senderPluginUrn, ownerVariableUIds)
    {
        // Guid.Empty when built through the parameterless constructor without an initializer.
        ProgramComponentUId = programComponentUId;
    }

    public OnlineVariableCollectionChangedEventV2()
    {
    }
}
