using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public class AddChildComponentToParentCommand : ReturnAddressCommand<SuccessfulResult>
{
    public Guid ParentComponentUId { get; init; } =
        default!;

    public ProjectComponent ChildComponent { get; init; } =
        default!;

    [Obsolete("см. AddChildComponentToParentCommand()")]
    public AddChildComponentToParentCommand(ReturnAddressHeader<SuccessfulResult> header, Guid parentComponentUId,
        ProjectComponent childComponent)
        : base(header)
    {
        ParentComponentUId = parentComponentUId;
        ChildComponent = childComponent;
    }

    /// <summary>
    /// There is no parameterless form because the header is required. ParentComponentUId defaults
    /// to Guid.Empty and ChildComponent to null.
    /// </summary>
    public AddChildComponentToParentCommand(ReturnAddressHeader<SuccessfulResult> header)
        : base(header)
    {
    }
}
