namespace EditorModule.Messages;

/// <summary>
/// Base for components that carry POU source text; both SourceCode and FileName may stay null.
/// </summary>
public class BuildedPouComponent : BuildedProjectComponent 
{
    /// <summary>
    /// Исходный код POU-компонента
    /// </summary>
    public string? SourceCode { get; init; }

    /// <summary>
    /// Имя POU-компонента
    /// </summary>
    public string? FileName { get; init; }
}
