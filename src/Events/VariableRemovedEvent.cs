/*
 * Obsolete notice that a variable was removed from a component, identified by two Guids. It is
 * immutable once built through its only constructor.
 */
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие удаления переменной
/// </summary>
[Obsolete("Больше не актуально!")]
public sealed partial class VariableRemovedEvent : Event
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; }

    /// <summary>
    /// UId удаленной переменной
    /// </summary>
    public Guid VariableUId { get; }

    /// <summary>
    /// Событие удаления переменной
    /// </summary>
    /// <param name="senderEditorPluginName">Плагин-отправитель</param>
    /// <param name="variableUId">UId удаленной переменной</param>
    /// <param name="componentUId">UId компонента</param>
    public VariableRemovedEvent(string senderEditorPluginName, Guid variableUId, Guid componentUId) :
        base(senderEditorPluginName)
    {
        // The parameter order is variable then component, the reverse of the property
        // declarations. Because both are Guid, swapped arguments compile without error.
        VariableUId = variableUId;
        ComponentUId = componentUId;
    }
}
