using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

[Obsolete("Больше не актуально!")]
public sealed class VariableRemovedEvent : Event
{
    public Guid ComponentUId { get; }
    public Guid VariableUId { get; }

    /// <summary>
    /// The parameters come variable first, then component, the reverse of the property order, so
    /// positional calls must follow the parameters.
    /// </summary>
    public VariableRemovedEvent(string senderEditorPluginName, Guid variableUId, Guid componentUId) :
        base(senderEditorPluginName)
    {
        VariableUId = variableUId;
        ComponentUId = componentUId;
    }
}
