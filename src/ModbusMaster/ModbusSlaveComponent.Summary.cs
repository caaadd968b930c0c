namespace EditorModule.Messages.ModbusMaster;

/// <summary>
/// Проектный компонент Modbus Slave-устройства.
/// </summary>
public partial class ModbusSlaveComponent : ProjectComponent
{
}
