// Stand-in for the editor's message system (EditorModule.MessageSystem); not part of the library.
using EditorModule.MessageSystem.CommandHeaders;
using UniformResourceName;

namespace EditorModule.MessageSystem
{
    /// <summary> A request sent over the message system. </summary>
    public abstract class Command
    {
    }

    /// <summary> A command whose handler replies with a TResult to the header's return address. </summary>
    public abstract class ReturnAddressCommand<TResult> : Command where TResult : CommandResult
    {
        protected ReturnAddressCommand(ReturnAddressHeader<TResult> header) => Header = header;

        public ReturnAddressHeader<TResult> Header { get; }
    }

    /// <summary> A handler's reply to a command. </summary>
    public abstract class CommandResult
    {
    }

    /// <summary> A reply that says the command succeeded. </summary>
    public class SuccessfulResult : CommandResult
    {
    }

    /// <summary> A notice published over the message system, with the sender that published it. </summary>
    public abstract class Event
    {
        protected Event()
        {
        }

        protected Event(string senderEditorPluginName) => SenderEditorPluginName = senderEditorPluginName;

        protected Event(Urn senderPluginUrn) => SenderPluginUrn = senderPluginUrn;

        public string? SenderEditorPluginName { get; }

        public Urn? SenderPluginUrn { get; }
    }

    /// <summary> An event that leaves the editor module for the other parts of the editor. </summary>
    public abstract class OutsideEvent : Event
    {
        protected OutsideEvent()
        {
        }

        protected OutsideEvent(string senderEditorPluginName) : base(senderEditorPluginName)
        {
        }

        protected OutsideEvent(Urn senderPluginUrn) : base(senderPluginUrn)
        {
        }
    }
}

namespace EditorModule.MessageSystem.CommandHeaders
{
    /// <summary> The return address that the reply to a command goes to. </summary>
    public sealed class ReturnAddressHeader<TResult> where TResult : CommandResult
    {
    }
}
