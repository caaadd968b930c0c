/*
 * Nested component node that also carries its own Name.
 */
namespace EditorModule.Messages;

public class NamedBuildedNestedComponent : BuildedNestedComponent
{
    public string Name { get; init; }
}
