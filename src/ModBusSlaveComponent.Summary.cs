namespace EditorModule.Messages;

/// <summary>
/// Проектный компонент Modbus-устройства.
/// </summary>
public partial class ModBusSlaveComponent : ProjectComponent
{
}
