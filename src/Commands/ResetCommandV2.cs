using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда сброса (deprecated, см. ResetCommand)
/// </summary>
[Obsolete("см. ResetCommand")]
public partial class ResetCommandV2 : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// Команда сброса
    /// </summary>
    /// <param name="header">Заголовок</param>
    public ResetCommandV2(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
