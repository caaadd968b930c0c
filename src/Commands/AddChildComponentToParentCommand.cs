/*
 * Command asking a handler to attach a project component under a parent component. A
 * SuccessfulResult is sent back to the return address in the header. The generic argument ties the
 * header type to the result type, so a header built for another result cannot be passed. New code
 * calls the header-only constructor and sets both properties with initializers. ChildComponent
 * defaults to null! and stays null if no initializer sets it.
 */
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда добавления дочернего компонента в родительский
/// </summary>
public partial class AddChildComponentToParentCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// UId родительского компонента
    /// </summary>
    public Guid ParentComponentUId { get; init; }

    /// <summary>
    /// Дочерний компонент
    /// </summary>
    public ProjectComponent ChildComponent { get; init; } = null!;

    /// <summary>
    /// Команда добавления дочернего компонента в родительский
    /// </summary>
    /// <param name="header">Заголовок команды</param>
    /// <param name="parentComponentUId">UId родительского компонента</param>
    /// <param name="childComponent">Дочерний компонент</param>
    [Obsolete("см. AddChildComponentToParentCommand()")]
    public AddChildComponentToParentCommand(ReturnAddressHeader<SuccessfulResult> header,
        Guid parentComponentUId, ProjectComponent childComponent) : base(header)
    {
        // Both values are stored unchanged. An empty parent Guid or a null child is not rejected
        // by this type.
        ParentComponentUId = parentComponentUId;
        ChildComponent = childComponent;
    }

    /// <summary>
    /// Команда добавления дочернего компонента в родительский
    /// </summary>
    /// <param name="header">Заголовок команды</param>
    public AddChildComponentToParentCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
