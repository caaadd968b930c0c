using EditorModule.MessageSystem;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Команда на выключение режима отладки переменных задачи 
/// </summary>
public sealed class DisableOnlineModeCommand : Command
{
    /// <summary>
    /// A separate singleton from the obsolete type of the same name. The two instances are distinct
    /// objects of unrelated types.
    /// </summary>
    public static DisableOnlineModeCommand Instance => Lazy.Value;

    DisableOnlineModeCommand()
    {
    }

    private static readonly Lazy<DisableOnlineModeCommand> Lazy =
        new(() => new DisableOnlineModeCommand());
}
