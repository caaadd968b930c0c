using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public partial class RemoveComponentCommand : ReturnAddressCommand<SuccessfulResult>
{
}
