using System.Collections.Immutable;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public sealed partial class LinkProgramsToTaskCommand : ReturnAddressCommand<SuccessfulResult>
{
}
