/*
 * Sealed command asking a handler to detach one program from a task component, with a
 * SuccessfulResult sent back. It is the request side of ProgramUnlinkedFromTaskEvent, and the
 * property names match that event. New code uses the header-only constructor and init setters.
 * ProgramExecutionOrder defaults to zero and ProgramName to empty.
 */
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда отвязки программы от задачи
/// </summary>
public sealed partial class UnlinkProgramFromTaskCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// UId компонента задачи
    /// </summary>
    public Guid TaskComponentUId { get; init; }

    /// <summary>
    /// Имя программы
    /// </summary>
    public string ProgramName { get; init; } = string.Empty;

    /// <summary>
    /// Команда отвязки программы от задачи
    /// </summary>
    /// <param name="header">Заголовок</param>
    /// <param name="taskComponentUId">UId компонента задачи</param>
    /// <param name="programName">Имя программы</param>
    /// <param name="programExecutionOrder">Порядок выполнения программ</param>
    [Obsolete("см. UnlinkProgramFromTaskCommand()")]
    public UnlinkProgramFromTaskCommand(ReturnAddressHeader<SuccessfulResult> header, Guid taskComponentUId,
        string programName, int programExecutionOrder) : base(header)
    {
        // The three values are copied as passed. An empty task Guid, an empty name or an order of
        // zero are all accepted here.
        TaskComponentUId = taskComponentUId;
        ProgramName = programName;
        ProgramExecutionOrder = programExecutionOrder;
    }

    /// <summary>
    /// Команда отвязки программы от задачи
    /// </summary>
    /// <param name="header">Заголовок</param>
    public UnlinkProgramFromTaskCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
