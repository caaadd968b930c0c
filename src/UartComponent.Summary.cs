namespace EditorModule.Messages;

/// <summary>
/// Проектный компонент Uart-устройства.
/// </summary>
public partial class UartComponent : ProjectComponent
{
}
