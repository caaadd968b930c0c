/*
 * Serial slave component type deriving directly from ProjectComponent and adding no members.
 */
namespace EditorModule.Messages.ModbusMaster.Serial;

public class SlaveComponent : ProjectComponent;
