namespace EditorModule.Messages.ModbusMaster.Serial;

/// <summary>
/// The serial master derives straight from ProjectComponent and is matched only by its own type,
/// not by ModbusMasterComponent.
/// </summary>
public partial class MasterComponent : ProjectComponent;
