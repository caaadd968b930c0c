using EditorModule.MessageSystem;

namespace EditorModule.Messages.Commands;

/// <summary>
/// A plain Command with no return address header, so it declares no result type.
/// </summary>
public class RollbackComponentChangesCommand : Command
{
    public Guid ComponentUId { get; init; } =
        default!;

    [Obsolete("см. RollbackComponentChangesCommand()")]
    public RollbackComponentChangesCommand(Guid componentUId)
    {
        ComponentUId = componentUId;
    }

    public RollbackComponentChangesCommand()
    {
    }
}
