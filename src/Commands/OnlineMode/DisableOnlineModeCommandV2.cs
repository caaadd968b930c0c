using EditorModule.Messages.CommandResults.OnlineMode;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands.OnlineMode;

/// <summary>
/// Команда отключения из online-режима
/// </summary>
public sealed partial class DisableOnlineModeCommandV2 : ReturnAddressCommand<DisableOnlineModeResult>
{
    /// <summary>
    /// Команда отключения из online-режима
    /// </summary>
    /// <param name="header">Заголовок</param>
    public DisableOnlineModeCommandV2(ReturnAddressHeader<DisableOnlineModeResult> header) : base(header) { }
}
