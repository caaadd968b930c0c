using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда на очистку контейнера проекта и возврат его в изначальное состояние.
/// </summary>
[Obsolete("см. ResetCommand")]
public class ResetCommandV2 : ReturnAddressCommand<SuccessfulResult>
{
    public ResetCommandV2(ReturnAddressHeader<SuccessfulResult> header)
        : base(header)
    {
    }
}

/// <summary>
/// Because it derives from ResetCommandV2, either type can be handled as ResetCommandV2.
/// </summary>
public class ResetCommand : ResetCommandV2
{
    public ResetCommand(ReturnAddressHeader<SuccessfulResult> header)
        : base(header)
    {
    }
}
