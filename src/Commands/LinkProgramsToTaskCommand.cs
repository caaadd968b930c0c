/*
 * Command asking a handler to link several programs, by name, to a task component, with a
 * SuccessfulResult sent back. It is the request side of ProgramsLinkedToTaskEvent. Note that the
 * order array is named ProgramsExecutionOrder here but ProgramExecutionOrder on the event, so code
 * relaying one to the other must map the names explicitly. New code uses the header-only
 * constructor with init setters.
 */
using System.Collections.Immutable;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда добавления карты алгоритмов, программ и переменных задачи
/// </summary>
public sealed partial class LinkProgramsToTaskCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// UId компонента задачи
    /// </summary>
    public Guid TaskComponentUId { get; init; }

    /// <summary>
    /// Имена программ
    /// </summary>
    public ImmutableArray<string> ProgramNames { get; init; } = [];

    /// <summary>
    /// Порядок выполнения программ
    /// </summary>
    public ImmutableArray<int> ProgramsExecutionOrder { get; init; } = [];

    /// <summary>
    /// Команда добавления карты алгоритмов, программ и переменных задачи
    /// </summary>
    /// <param name="header">Заголовок</param>
    /// <param name="taskComponentUId">UId компонента задачи</param>
    /// <param name="programNames">Имена программ</param>
    /// <param name="programsExecutionOrder">Порядок выполнения программ</param>
    [Obsolete("см. LinkProgramsToTaskCommand()")]
    public LinkProgramsToTaskCommand(ReturnAddressHeader<SuccessfulResult> header,
        Guid taskComponentUId, ImmutableArray<string> programNames,
        ImmutableArray<int> programsExecutionOrder) : base(header)
    {
        // The name and order arrays are stored as given, with no length comparison. Callers keep
        // entries at matching positions.
        TaskComponentUId = taskComponentUId;
        ProgramNames = programNames;
        ProgramsExecutionOrder = programsExecutionOrder;
    }

    /// <summary>
    /// Команда добавления карты алгоритмов, программ и переменных задачи
    /// </summary>
    /// <param name="header">Заголовок</param>
    public LinkProgramsToTaskCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
