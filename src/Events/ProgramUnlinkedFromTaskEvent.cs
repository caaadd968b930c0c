/*
 * Announces, as an OutsideEvent, that a single program was detached from a task component. It
 * holds one name, one execution-order number and the task UId. This is the single-item counterpart
 * of ProgramsLinkedToTaskEvent, which carries arrays. New code builds it with the parameterless
 * constructor and init setters. The two obsolete constructors take the sender either as a
 * plugin-name string or as a Urn.
 */
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие отвязки программы от задачи
/// </summary>
public sealed partial class ProgramUnlinkedFromTaskEvent : OutsideEvent
{
    /// <summary>
    /// Имя программы
    /// </summary>
    public string ProgramName { get; init; } = string.Empty;

    /// <summary>
    /// Порядок выполнения программы
    /// </summary>
    public int ProgramExecutionOrder { get; init; }

    /// <summary>
    /// UId компонента задачи
    /// </summary>
    public Guid TaskComponentUId { get; init; }

    /// <summary>
    /// Событие отвязки программы от задачи
    /// </summary>
    /// <param name="senderEditorPluginName">Плагин-отправитель</param>
    /// <param name="taskComponentUId">UId компонента задачи</param>
    /// <param name="programName">Имя программы</param>
    /// <param name="programExecutionOrder">Порядок выполнения программы</param>
    [Obsolete("см. ProgramUnlinkedFromTaskEvent()")]
    public ProgramUnlinkedFromTaskEvent(string senderEditorPluginName, Guid taskComponentUId,
        string programName, int programExecutionOrder)
        : base(senderEditorPluginName)
    {
        // Values are copied unchanged. An empty name or an order of zero is accepted here, and so
        // is an empty Guid for the task.
        ProgramName = programName;
        TaskComponentUId = taskComponentUId;
        ProgramExecutionOrder = programExecutionOrder;
    }

    /// <summary>
    /// Событие отвязки программы от задачи
    /// </summary>
    [Obsolete("см. ProgramUnlinkedFromTaskEvent()")]
    public ProgramUnlinkedFromTaskEvent(Urn senderPluginUrn, Guid taskComponentUId,
        string programName, int programExecutionOrder)
        : base(senderPluginUrn)
    {
        // This constructor makes the same assignments as the string-sender overload; only the base
        // call differs.
        ProgramName = programName;
        TaskComponentUId = taskComponentUId;
        ProgramExecutionOrder = programExecutionOrder;
    }

    /// <summary>
    /// Событие отвязки программы от задачи
    /// </summary>
    public ProgramUnlinkedFromTaskEvent() { }
}
