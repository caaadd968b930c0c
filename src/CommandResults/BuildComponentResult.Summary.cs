using EditorModule.Messages.Events;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

public partial class BuildComponentResult : CommandResult
{
}
