using System.Collections.Immutable;
using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public partial class CreateComponentCommand : ReturnAddressCommand<CreateComponentResult>
{
}
