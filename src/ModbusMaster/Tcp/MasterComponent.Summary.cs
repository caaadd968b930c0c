namespace EditorModule.Messages.ModbusMaster.Tcp;

/// <summary>
/// The TCP master derives from ModbusMasterComponent, unlike the serial master, so handlers
/// matching on that base type see only this one.
/// </summary>
public partial class MasterComponent : ModbusMasterComponent;
