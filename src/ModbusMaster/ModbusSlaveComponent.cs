/*
 * Obsolete Modbus slave component in the ModbusMaster namespace, distinct from
 * Messages.ModBusSlaveComponent; Tcp.SlaveComponent, named in its Obsolete message, derives from
 * it.
 */
namespace EditorModule.Messages.ModbusMaster;

[Obsolete("см. Tcp.SlaveComponent")]
public partial class ModbusSlaveComponent : ProjectComponent
{
    /// <summary> Конструктор</summary>
    /// <param name="uniqueId">Уникальный идентификатор</param>
    [Obsolete("см. ModbusSlaveComponent()")]
    public ModbusSlaveComponent(Guid uniqueId) : base(uniqueId)
    {
    }

    /// <summary> Конструктор</summary>
    public ModbusSlaveComponent()
    {
    }
}
