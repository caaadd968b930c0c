/*
 * Recursive tree node: each nested component holds child nodes of the same type and typed
 * Parameters, with obsolete Properties kept beside them.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

public class BuildedNestedComponent
{
    public string TargetComponentId { get; init; }
    [Obsolete("см. Parameters")]
    public ImmutableArray<Parameter> Properties { get; init; }
    public ImmutableArray<BuildedNestedComponent> Children { get; init; }
    public ImmutableArray<BaseParameter> Parameters { get; init; }
}
