/*
 * Node of the project tree: display Content plus child nodes of the same type, forming a recursive
 * tree.
 */
namespace EditorModule.Messages;

/// <summary> Компонент-член проекта </summary>
public partial class TargetComponent
{
    /// <summary> Конструктор </summary>
    /// <param name="content">Наименование компонента в Дереве проекта</param>
    /// <param name="children">Компоненты-члены, содержащиеся в текущем компоненте </param>
    [Obsolete("см. TargetComponent()")]
    public TargetComponent(string content, IEnumerable<TargetComponent> children)
    {
        Content = content;
        // ToArray copies the sequence, so later changes to the source do not reach Children; a
        // null children argument throws ArgumentNullException, and the parameterless constructor
        // leaves Children null.
        Children = children.ToArray();
    }

    #region Public and internal API
    #endregion
}
