namespace EditorModule.Messages.ModbusMaster;

/// <summary>
/// Проектный компонент Modbus-устройства.
/// </summary>
public partial class ModbusMasterComponent : ProjectComponent
{
}
