/*
 * Tells other plugins, as an OutsideEvent, that the set of online variables of one program
 * changed. It lists the owning variables' UIds and the program component UId. New code uses the
 * parameterless constructor with init setters. The obsolete overload accepts only a Urn sender.
 */
using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, информирующее об изменении набора онлайн-переменных
/// </summary>
public class OnlineVariableCollectionChangedEventV2 : OutsideEvent
{
    /// <summary>
    /// UId онлайн-переменных
    /// </summary>
    public ImmutableArray<Guid> OwnerVariableUIds { get; init; } = [];

    /// <summary>
    /// UId программы
    /// </summary>
    public Guid ProgramComponentUId { get; init; }

    /// <summary>
    /// Событие, информирующее об изменении набора онлайн-переменных
    /// </summary>
    [Obsolete("см. OnlineVariableCollectionChangedEventV2()")]
    public OnlineVariableCollectionChangedEventV2(Urn senderPluginUrn,
        ImmutableArray<Guid> ownerVariableUIds, Guid programComponentUId) : base(senderPluginUrn)
    {
        // The array is kept as given, so a default ImmutableArray here overrides the empty
        // initializer.
        ProgramComponentUId = programComponentUId;
        OwnerVariableUIds = ownerVariableUIds;
    }

    /// <summary>
    /// Событие, информирующее об изменении набора онлайн-переменных
    /// </summary>
    public OnlineVariableCollectionChangedEventV2() { }
}
