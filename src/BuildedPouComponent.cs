/*
 * Built component that also carries SourceCode and the FileName it belongs to.
 */
namespace EditorModule.Messages;

public partial class BuildedPouComponent : BuildedProjectComponent
{
    public string SourceCode { get; init; }
    public string FileName { get; init; }
}
