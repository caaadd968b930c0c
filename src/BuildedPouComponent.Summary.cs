namespace EditorModule.Messages;

/// <summary>
/// Base for components that carry POU source text; both SourceCode and FileName may stay null.
/// </summary>
public partial class BuildedPouComponent : BuildedProjectComponent 
{
}
