/*
 * Announces to other plugins, as an OutsideEvent, that several programs were linked to one task
 * component. It carries the program names, a second array of execution-order numbers and the
 * task's UId. The intended path is the parameterless constructor plus object initializers, which
 * is where the Obsolete attributes point. The two older constructors differ only in naming the
 * sender by a plugin-name string or by a Urn.
 */
using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие связи программ и задачи
/// </summary>
public partial class ProgramsLinkedToTaskEvent : OutsideEvent
{
    /// <summary>
    /// Имена программ
    /// </summary>
    public ImmutableArray<string> ProgramNames { get; init; } = [];

    /// <summary>
    /// Порядок выполнения программ
    /// </summary>
    public ImmutableArray<int> ProgramExecutionOrder { get; init; } = [];

    /// <summary>
    /// UId компонента задачи
    /// </summary>
    public Guid TaskComponentUId { get; init; }

    /// <summary>
    /// Событие связи программ и задачи
    /// </summary>
    /// <param name="senderEditorPluginName">Плагин-отправитель</param>
    /// <param name="taskComponentUId">UId компонента задачи</param>
    /// <param name="programNames">Имена программ</param>
    /// <param name="programExecutionOrder">Порядок выполнения программ</param>
    [Obsolete("см. ProgramsLinkedToTaskEvent()")]
    public ProgramsLinkedToTaskEvent(string senderEditorPluginName, Guid taskComponentUId,
        ImmutableArray<string> programNames, ImmutableArray<int> programExecutionOrder)
        : base(senderEditorPluginName)
    {
        // Both arrays are stored exactly as passed. A default(ImmutableArray) argument replaces
        // the empty initializer, and enumerating it later throws. Lengths are not compared, so the
        // caller keeps names and order numbers aligned.
        ProgramNames = programNames;
        TaskComponentUId = taskComponentUId;
        ProgramExecutionOrder = programExecutionOrder;
    }

    /// <summary>
    /// Событие связи программ и задачи
    /// </summary>
    [Obsolete("см. ProgramsLinkedToTaskEvent()")]
    public ProgramsLinkedToTaskEvent(Urn senderPluginUrn, Guid taskComponentUId,
        ImmutableArray<string> programNames, ImmutableArray<int> programExecutionOrder)
        : base(senderPluginUrn)
    {
        // The Urn overload copies the same three values, so the two obsolete paths build identical
        // payloads.
        ProgramNames = programNames;
        TaskComponentUId = taskComponentUId;
        ProgramExecutionOrder = programExecutionOrder;
    }
}
