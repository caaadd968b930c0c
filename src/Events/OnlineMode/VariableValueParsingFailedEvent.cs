/*
 * Plain Event reporting that text entered for a variable's value could not be parsed. It names the
 * variable and component by UId and includes an error message. The obsolete constructor takes no
 * message argument, so on that path ErrorMessage stays empty unless an object initializer sets it.
 */
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events.OnlineMode;

/// <summary>
/// Событие, сигнализирующее о том, что ввод значения переменной был ошибочным
/// </summary>
public sealed partial class VariableValueParsingFailedEvent : Event
{
    /// <summary>
    /// UId переменной
    /// </summary>
    public Guid VariableUId { get; init; }

    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Сообщение ошибки
    /// </summary>
    public string ErrorMessage { get; init; } = string.Empty;

    /// <summary>
    /// Событие, сигнализирующее о том, что ввод значения переменной был ошибочным
    /// </summary>
    [Obsolete("см. VariableValueParsingFailedEvent()")]
    public VariableValueParsingFailedEvent(Urn senderPluginUrn, Guid variableUId, Guid componentUId)
        : base(senderPluginUrn)
    {
        // Only the two identifiers are assigned here.
        VariableUId = variableUId;
        ComponentUId = componentUId;
    }

    /// <summary>
    /// Событие, сигнализирующее о том, что ввод значения переменной был ошибочным
    /// </summary>
    public VariableValueParsingFailedEvent() { }
}
