namespace EditorModule.Messages;

/// <summary>  TCP-сервер </summary>
public partial class TcpServerComponent : ProjectComponent
{
    /// <summary> Конструктор </summary>
    /// <param name="uniqueId"> Уникальный идентификатор </param>
    [Obsolete(" см. TcpServerComponent()")]
    public TcpServerComponent(Guid uniqueId) : base(uniqueId)
    {
    }

    /// <summary> Конструктор </summary>
    public TcpServerComponent()
    {
    }
}
