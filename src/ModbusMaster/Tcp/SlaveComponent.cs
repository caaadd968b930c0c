/*
 * TCP Modbus slave component type, adding nothing to its obsolete base.
 */
namespace EditorModule.Messages.ModbusMaster.Tcp;

public class SlaveComponent : ModbusSlaveComponent;
