namespace EditorModule.Messages.ModbusMaster.Serial;

/// <summary>
/// The UART sits in the serial namespace as a plain ProjectComponent with no fieldbus base type.
/// </summary>
public partial class UartComponent : ProjectComponent;
