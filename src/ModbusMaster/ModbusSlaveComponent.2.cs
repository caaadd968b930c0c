namespace EditorModule.Messages.ModbusMaster;

/// <summary>
/// Проектный компонент Modbus Slave-устройства.
/// </summary>
public class ModbusSlaveComponent : ProjectComponent
{
    /// <summary>
    /// Obsolete; a ModBusSlaveComponent type with nearly the same name exists in the parent
    /// namespace.
    /// </summary>
    [Obsolete("см. " + nameof(ModbusSlaveComponent) + "()")]
    public ModbusSlaveComponent(Guid uniqueId) : base(uniqueId)
    {
    }

    public ModbusSlaveComponent()
    {
    }
}
