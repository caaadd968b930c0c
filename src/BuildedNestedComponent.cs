/*
 * Recursive tree node: each nested component holds child nodes of the same type and typed
 * Parameters, with obsolete Properties kept beside them.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

public partial class BuildedNestedComponent
{
    [Obsolete("см. Parameters")]
    public ImmutableArray<Parameter> Properties { get; init; }
    public ImmutableArray<BaseParameter> Parameters { get; init; }
}
