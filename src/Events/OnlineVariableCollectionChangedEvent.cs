using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие, информирующее об изменении плоской коллекции переменных, считанных с устройства.
/// <para/>Подробнее: ТТ (4.2.1 Рис.33).
/// </summary>
[Obsolete("Следует использовать OnlineMode.OnlineVariableCollectionChangedEvent")]
public class OnlineVariableCollectionChangedEvent : OutsideEvent
{
    /// <summary>
    /// Событие, информирующее об изменении плоской коллекции переменных, считанных с устройства.
    /// <para/>Подробнее: ТТ (4.2.1 Рис.33).
    /// </summary>
    /// <param name="senderEditorPluginName">Имя плагина</param>
    /// <param name="ownerVariableUIds">Уникальные идентификаторы переменных, для которых сформирована коллекция наследников</param>
    public OnlineVariableCollectionChangedEvent
    (
        string senderEditorPluginName,
        ImmutableArray<Guid> ownerVariableUIds
    )
        : base(senderEditorPluginName)
    {
        // Lists only the owner variables whose child collections were formed, not every variable.
        OwnerVariableUIds = ownerVariableUIds;
    }
    
    /// <summary>
    /// Internal overload with a Urn sender.
    /// </summary>
    internal OnlineVariableCollectionChangedEvent
    (
        Urn senderPluginUrn,
        ImmutableArray<Guid> ownerVariableUIds
    )
        : base(senderPluginUrn)
    {
        OwnerVariableUIds = ownerVariableUIds;
    }

    /// <summary>
    /// OwnerVariableUIds stays a default ImmutableArray, not an empty one, unless set; check
    /// IsDefault before enumerating.
    /// </summary>
    public OnlineVariableCollectionChangedEvent()
    {
    }

    /// <summary>
    /// Уникальные идентификаторы переменных, для которых сформирована коллекция наследников
    /// </summary>
    public ImmutableArray<Guid> OwnerVariableUIds { get; init; }
}
