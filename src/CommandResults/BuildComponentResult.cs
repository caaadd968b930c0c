/*
 * Carries the outcome of building a project component, holding it either as a plain
 * ProjectComponent or in built form. Both properties are nullable and init-only, so a result may
 * carry neither, one or both of them, and consumers must handle null. The parameterless
 * constructor with an object initializer is the unmarked way to fill them.
 */
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Результат сборки компонента.
/// </summary>
public partial class BuildComponentResult : CommandResult
{
    /// <summary>
    /// Компонент, который был скомпилирован.
    /// </summary>
    [Obsolete]
    public ProjectComponent? Component { get; init; }

    /// <summary>
    /// Компонент в собранном виде, который был скомпилирован.
    /// </summary>
    public BuildedProjectComponent? BuildedComponent { get; init; }

    /// <inheritdoc cref="BuildComponentResult(BuildedProjectComponent)"/>
    [Obsolete("см. BuildComponentResult()")]
    public BuildComponentResult(ProjectComponent component)
    {
        // Only Component is set here, so BuildedComponent stays null.
        Component = component;
    }

    /// <inheritdoc cref="BuildComponentResult(BuildedProjectComponent)"/>
    [Obsolete("см. BuildComponentResult()")]
    public BuildComponentResult(BuildedProjectComponent component)
    {
        // Only BuildedComponent is set here, so the obsolete Component property stays null.
        BuildedComponent = component;
    }

    /// <inheritdoc cref="BuildComponentResult(BuildedProjectComponent)"/>
    public BuildComponentResult() { }
}
