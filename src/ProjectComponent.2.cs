namespace EditorModule.Messages;

/// <summary>
/// Проектный компонент.
/// </summary>
public class ProjectComponent
{
    /// <param name="uniqueId">Уникальный идентификатор компонента.</param>
    [Obsolete("см. " + nameof(ProjectComponent) + "()")]
    public ProjectComponent(Guid uniqueId)
    {
        // Every component type here derives from this class, so UniqueId is the one identifier
        // they share.
        UniqueId = uniqueId;
    }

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
