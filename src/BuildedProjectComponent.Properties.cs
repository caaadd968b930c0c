namespace EditorModule.Messages;

/// <summary>
/// Проектный компонент готовый к отправке на устройство.
/// </summary>
public partial class BuildedProjectComponent : ProjectComponent
{
    /// <summary>
    /// Leaves Name null and UniqueId as Guid.Empty until set through init.
    /// </summary>
    public BuildedProjectComponent()
    {
    }

    /// <summary>
    /// Имя проектного компонента.
    /// </summary>
    public string Name { get; init; }
    
}
