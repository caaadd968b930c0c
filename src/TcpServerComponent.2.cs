namespace EditorModule.Messages;

/// <summary>
/// Проектный компонент TcpServer-устройства.
/// </summary>
public class TcpServerComponent : ProjectComponent
{
    /// <summary>
    /// Obsolete: use the parameterless constructor and set UniqueId through init.
    /// </summary>
    [Obsolete(" см. " + nameof(TcpServerComponent) + "()")]
    public TcpServerComponent(Guid uniqueId) : base(uniqueId) {}

    public TcpServerComponent() {}
}
