using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary> Событие отключения от устройства </summary>
public sealed partial class DeviceDisconnectedEvent : Event
{
    /// <summary> Заголовок сообщения об ошибке </summary>
    [Obsolete("См. DeviceConnectionLostEvent")]
    public string ErrorTitle { get; init; }

    /// <summary> Сообщение об ошибке </summary>
    [Obsolete("См. DeviceConnectionLostEvent")]
    public string ErrorMessage { get; init; }
}
