/*
 * Single shared command instance, created lazily on first access of Instance. The Obsolete
 * attribute points callers to the same-named command in the OnlineMode namespace.
 */
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Commands;

[Obsolete("Следует использовать команду OnlineMode.DisableOnlineModeCommand")]
public sealed class DisableOnlineModeCommand : Command
{
    public static DisableOnlineModeCommand Instance => Lazy.Value;

    DisableOnlineModeCommand()
    {
    }

    /// <summary>
    /// Lazy&lt;T&gt; by default lets only one thread run the factory.
    /// </summary>
    private static readonly Lazy<DisableOnlineModeCommand> Lazy =
        new(() => new DisableOnlineModeCommand());
}
