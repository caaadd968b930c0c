/*
 * Sealed built component holding a tree of nested children and its typed parameter list.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

public sealed partial class BuildedStandardComponent : BuildedProjectComponent
{
    [Obsolete("см. Parameters")]
    public ImmutableArray<Parameter> Properties { get; init; }

    public ImmutableArray<BaseParameter> Parameters { get; init; }
}
