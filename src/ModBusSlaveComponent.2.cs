namespace EditorModule.Messages;

/// <summary>
/// Проектный компонент Modbus-устройства.
/// </summary>
public class ModBusSlaveComponent : ProjectComponent
{
    /// <summary>
    /// Obsolete; the ModbusMaster namespace also holds a ModbusSlaveComponent type with nearly the
    /// same name.
    /// </summary>
    [Obsolete("см. " + nameof(ModBusSlaveComponent) + "()")]
    public ModBusSlaveComponent(Guid uniqueId) : base(uniqueId)
    {
    }

    public ModBusSlaveComponent()
    {
    }
}
