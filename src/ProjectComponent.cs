/*
 * Root of all project component messages, carrying only UniqueId, which stays Guid.Empty unless
 * assigned.
 */
namespace EditorModule.Messages;

public class ProjectComponent
{
    [Obsolete("см. ProjectComponent()")]
    public ProjectComponent(Guid uniqueId)
    {
        UniqueId = uniqueId;
    }

    public ProjectComponent()
    {
    }

    #region Public and internal API

    /// <summary> Уникальный идентификатор </summary>
    public Guid UniqueId { get; init; }
    #endregion
}
