using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда сброса
/// </summary>
public partial class ResetCommand : ResetCommandV2
{
    /// <summary>
    /// Команда сброса
    /// </summary>
    /// <param name="header">Заголовок</param>
    public ResetCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
