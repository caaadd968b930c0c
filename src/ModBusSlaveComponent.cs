namespace EditorModule.Messages;

/// <summary>  Totree </summary>
public partial class ModBusSlaveComponent : ProjectComponent
{
    /// <summary> Конструктор </summary>
    /// <param name="uniqueId"> Уникальный идентификатор </param>
    [Obsolete("см. ModBusSlaveComponent()")]
    public ModBusSlaveComponent(Guid uniqueId) : base(uniqueId)
    {
    }

    /// <summary> Конструктор </summary>
    public ModBusSlaveComponent()
    {
    }
}
