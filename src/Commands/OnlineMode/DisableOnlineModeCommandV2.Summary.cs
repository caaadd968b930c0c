using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Online Mode를 비활성화 합니다.<br/>
/// </summary>
public sealed partial class DisableOnlineModeCommandV2
{
}
