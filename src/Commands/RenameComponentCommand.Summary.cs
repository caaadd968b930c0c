using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public sealed partial class RenameComponentCommand : ReturnAddressCommand<RenameComponentResult>
{
}
