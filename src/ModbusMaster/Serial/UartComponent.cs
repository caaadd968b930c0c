/*
 * Serial UART component with only the inherited UniqueId, separate from Messages.UartComponent.
 */
namespace EditorModule.Messages.ModbusMaster.Serial;

public partial class UartComponent : ProjectComponent;
