using System.Collections.Immutable;
using EditorModule.Messages.Events;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

public partial class CreateComponentResult : CommandResult
{
}
