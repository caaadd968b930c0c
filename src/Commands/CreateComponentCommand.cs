/*
 * Command asking a handler to create a new component from a name, a UId and a path. It also
 * carries TargetComponents, the components that analysis results are to be distributed into. The
 * reply is a CreateComponentResult sent to the header's return address. New code constructs it
 * with the header alone and fills the four properties with initializers. Unset strings stay empty
 * and the target list stays an empty array.
 */
using System.Collections.Immutable;
using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда создания компонента
/// </summary>
public partial class CreateComponentCommand : ReturnAddressCommand<CreateComponentResult>
{
    /// <summary>
    /// Имя компонента
    /// </summary>
    public string ComponentName { get; init; } = string.Empty;

    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Компоненты для разимпортирования результатов анализа
    /// </summary>
    public ImmutableArray<TargetComponent> TargetComponents { get; init; } = [];

    /// <summary>
    /// Путь к компоненту
    /// </summary>
    public string ComponentPath { get; init; } = string.Empty;

    /// <summary>
    /// Команда создания компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    /// <param name="componentName">Имя компонента</param>
    /// <param name="componentUId">UId компонента</param>
    /// <param name="targetComponents">Компоненты для разимпортирования результатов анализа</param>
    /// <param name="componentPath">Путь к компоненту</param>
    [Obsolete("см. CreateComponentCommand()")]
    public CreateComponentCommand(ReturnAddressHeader<CreateComponentResult> header, string componentName,
        Guid componentUId, ImmutableArray<TargetComponent> targetComponents,
        string componentPath) : base(header)
    {
        // The four values are copied without checks. ComponentName and ComponentPath are both
        // strings, one separated by a Guid and an array, so a caller must keep them in signature
        // order.
        ComponentName = componentName;
        ComponentUId = componentUId;
        TargetComponents = targetComponents;
        ComponentPath = componentPath;
    }

    /// <summary>
    /// Команда создания компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    public CreateComponentCommand(ReturnAddressHeader<CreateComponentResult> header) : base(header) { }
}
