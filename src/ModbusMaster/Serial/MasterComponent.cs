/*
 * Serial master component type deriving directly from ProjectComponent and adding no members.
 */
namespace EditorModule.Messages.ModbusMaster.Serial;

public partial class MasterComponent : ProjectComponent;
