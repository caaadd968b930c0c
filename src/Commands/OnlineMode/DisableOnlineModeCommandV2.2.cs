using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Online Mode를 비활성화 합니다.<br/>
/// </summary>
public sealed class DisableOnlineModeCommandV2 : DisableOnlineModeCommand
{
    /// <summary>
    /// Read-only and set once in the constructor, so the reply address stays fixed for the
    /// command's life.
    /// </summary>
    public ReturnAddressHeader<DisableOnlineModeResult> Header { get; }

    public DisableOnlineModeCommandV2(ReturnAddressHeader<DisableOnlineModeResult> header)
    {
        Header = header;
    }
}
