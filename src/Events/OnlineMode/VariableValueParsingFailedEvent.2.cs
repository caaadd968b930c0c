using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

public sealed class VariableValueParsingFailedEvent : Event
{
    public Guid VariableUId { get; init; } =
        default!;

    public Guid ComponentUId { get; init; } =
        default!;

    /// <summary>
    /// Not set by the constructor below, so it is null unless given in an initializer; handlers
    /// must allow for null.
    /// </summary>
    public string? ErrorMessage { get; init; }

    [Obsolete("см. VariableValueParsingFailedEvent()")]
    public VariableValueParsingFailedEvent(Urn senderPluginUrn, Guid variableUId, Guid componentUId)
        : base(senderPluginUrn)
    {
        VariableUId = variableUId;
        ComponentUId = componentUId;
    }

    public VariableValueParsingFailedEvent()
    {
    }
}
