/*
 * Base for built components, adding an init-only Name to the inherited UniqueId.
 */
namespace EditorModule.Messages;

/// <summary> Базовый класс сущности </summary>
public partial class BuildedProjectComponent : ProjectComponent
{
    /// <summary>  Конструктор </summary>
    [Obsolete("см. BuildedProjectComponent()")]
    protected BuildedProjectComponent(Guid uniqueId, string name) : base(uniqueId)
    {
        // UniqueId was already set by the chained obsolete ProjectComponent constructor, so only
        // Name is left to assign.
        Name = name;
    }

    #region Public and internal API
    #endregion
}
