namespace EditorModule.Messages;

/// <summary>
/// Проектный компонент.
/// </summary>
public partial class ProjectComponent
{
    /// <summary>
    /// UniqueId stays Guid.Empty unless set through init.
    /// </summary>
    public ProjectComponent()
    {
    }

    /// <summary>
    /// Уникальный идентификатор компонента.
    /// </summary>
    public Guid UniqueId { get; init; }
}
