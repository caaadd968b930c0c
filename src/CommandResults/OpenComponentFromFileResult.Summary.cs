using EditorModule.Messages.Commands;
using EditorModule.Messages.Events;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Derives from SuccessfulResult, unlike the other results, so it can be returned where a
/// SuccessfulResult is expected.
/// </summary>
public partial class OpenComponentFromFileResult : SuccessfulResult
{
}
