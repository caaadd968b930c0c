namespace EditorModule.Messages;

/// <summary>
/// Проектный компонент TcpServer-устройства.
/// </summary>
public partial class TcpServerComponent : ProjectComponent
{
}
