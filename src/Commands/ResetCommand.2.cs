using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда на очистку контейнера проекта и возврат его в изначальное состояние.
/// </summary>
public partial class ResetCommandV2 : ReturnAddressCommand<SuccessfulResult>
{
}

/// <summary>
/// Because it derives from ResetCommandV2, either type can be handled as ResetCommandV2.
/// </summary>
public partial class ResetCommand : ResetCommandV2
{
}
