/*
 * Nested component node that also carries its own Name.
 */
namespace EditorModule.Messages;

public partial class NamedBuildedNestedComponent : BuildedNestedComponent
{
}
