/*
 * Result type for CreateComponentByFileNamesCommand, creatable without constructor arguments.
 */
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

public sealed partial class CreateComponentByFileNamesResult : CommandResult
{
    public CreateComponentByFileNamesResult()
    {
    }
}
