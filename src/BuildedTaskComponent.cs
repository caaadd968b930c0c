/*
 * Sealed built task component listing linked programs, each with a name and order, plus its
 * parameters.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

public sealed partial class BuildedTaskComponent : BuildedProjectComponent
{
    [Obsolete("см. Parameters")] public ImmutableArray<Parameter> Properties { get; init; }

    public ImmutableArray<BaseParameter> Parameters { get; init; }
}
