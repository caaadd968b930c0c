namespace EditorModule.Messages;

/// <summary>
/// Проектный компонент готовый к отправке на устройство.
/// </summary>
public class BuildedProjectComponent : ProjectComponent
{
    /// <summary>
    /// Obsolete and protected, so only derived classes can use it; it sets UniqueId through the
    /// base.
    /// </summary>
    [Obsolete("см. " + nameof(BuildedProjectComponent) + "()")]
    protected BuildedProjectComponent(Guid uniqueId, string name)
        :base(uniqueId)
    {
        Name = name;
    }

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
