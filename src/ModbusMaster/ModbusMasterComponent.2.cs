namespace EditorModule.Messages.ModbusMaster;

/// <summary>
/// Проектный компонент Modbus-устройства.
/// </summary>
public class ModbusMasterComponent : ProjectComponent
{
    /// <summary>
    /// Obsolete: use the parameterless constructor and set UniqueId through init.
    /// </summary>
    [Obsolete("см. " + nameof(ModbusMasterComponent) + "()")]
    public ModbusMasterComponent(Guid uniqueId) : base(uniqueId)
    {
    }

    public ModbusMasterComponent()
    {
    }
}
