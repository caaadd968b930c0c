using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда на очистку контейнера проекта и возврат его в изначальное состояние.
/// </summary>
public partial class ResetCommandV2 : ReturnAddressCommand<SuccessfulResult>
{
}
