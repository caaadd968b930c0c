using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public sealed class RenameComponentCommand : ReturnAddressCommand<RenameComponentResult>
{
    public Guid ComponentUId { get; init; } =
        default!;

    /// <summary>
    /// Null unless set; nothing here checks for empty or duplicate names. RenameComponentResult
    /// carries the same two values back.
    /// </summary>
    public string NewName { get; init; } =
        default!;

    [Obsolete("см. RenameComponentCommand()")]
    public RenameComponentCommand(ReturnAddressHeader<RenameComponentResult> header, Guid componentUId, string newName)
        : base(header)
    {
        ComponentUId = componentUId;
        NewName = newName;
    }

    public RenameComponentCommand(ReturnAddressHeader<RenameComponentResult> header)
        : base(header)
    {
    }
}
