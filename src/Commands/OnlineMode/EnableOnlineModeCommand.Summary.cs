using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Online Mode를 활성화 합니다.<br/>
/// </summary>
public partial class EnableOnlineModeCommand
{
}
