using System.Collections.Immutable;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Typed on SuccessfulResult. If an OpenComponentFromFileResult comes back, a receiver must cast to
/// read Component.
/// </summary>
public partial class OpenComponentFromFileCommand : ReturnAddressCommand<SuccessfulResult>
{
}
