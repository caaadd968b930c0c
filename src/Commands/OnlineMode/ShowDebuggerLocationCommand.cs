/*
 * Defines a command that holds no state of its own beyond the return-address header it passes to
 * its base class.
 */
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

public sealed class ShowDebuggerLocationCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// Only a header typed for SuccessfulResult compiles here, which fixes the reply type.
    /// </summary>
    public ShowDebuggerLocationCommand(
        ReturnAddressHeader<SuccessfulResult>  header) : base(header)
    {
    }
}
