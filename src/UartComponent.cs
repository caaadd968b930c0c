namespace EditorModule.Messages;

/// <summary>  UART </summary>
public partial class UartComponent : ProjectComponent
{
    /// <summary> Конструктор </summary>
    /// <param name="uniqueId"> Уникальный идентификатор </param>
    [Obsolete("см. UartComponent()")]
    public UartComponent(Guid uniqueId) : base(uniqueId)
    {
    }

    /// <summary> Конструктор </summary>
    public UartComponent()
    {
    }
}
