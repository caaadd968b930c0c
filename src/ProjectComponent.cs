/*
 * Root of all project component messages, carrying only UniqueId, which stays Guid.Empty unless
 * assigned.
 */
namespace EditorModule.Messages;

public partial class ProjectComponent
{
    [Obsolete("см. ProjectComponent()")]
    public ProjectComponent(Guid uniqueId)
    {
        UniqueId = uniqueId;
    }

    #region Public and internal API
    #endregion
}
