namespace EditorModule.Messages;

/// <summary>
/// Проектный компонент Uart-устройства.
/// </summary>
public class UartComponent : ProjectComponent
{
    /// <summary>
    /// Obsolete: use the parameterless constructor and set UniqueId through init.
    /// </summary>
    [Obsolete("см. " + nameof(UartComponent) + "()")]
    public UartComponent(Guid uniqueId) : base(uniqueId) {}

    public UartComponent() {}
}
