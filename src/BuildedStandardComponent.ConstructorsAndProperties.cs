using System.Collections.Immutable;

namespace EditorModule.Messages;

/// <summary>
/// Стандартный проектный компонент готовый к отправке на устройство
/// </summary>
public sealed partial class BuildedStandardComponent : BuildedProjectComponent
{
    /// <summary>
    /// Obsolete: use the parameterless constructor and set UniqueId, Name, Properties and Children
    /// through init.
    /// </summary>
    [Obsolete("см. " + nameof(BuildedStandardComponent) + "()")]
    public BuildedStandardComponent(Guid uniqueId, string name, ImmutableArray<Parameter> parameters,
        ImmutableArray<BuildedNestedComponent> children)
        :base(uniqueId, name)
    {
        Properties = parameters;
        Children = children;
    }

    /// <summary>
    /// Properties and Children stay default ImmutableArray values, not empty ones, unless set;
    /// callers should check IsDefault.
    /// </summary>
    public BuildedStandardComponent()
    {
    }

    /// <summary>
    /// Коллекция вложенных проектного компонента
    /// </summary>
    public ImmutableArray<BuildedNestedComponent> Children { get; init; }
    
}
