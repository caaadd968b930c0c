namespace EditorModule.Messages.ModbusMaster.Serial;

/// <summary>
/// The serial master derives straight from ProjectComponent and is matched only by its own type,
/// not by ModbusMasterComponent.
/// </summary>
public class MasterComponent : ProjectComponent;

public class SlaveComponent : ProjectComponent;
