using System.Collections.Immutable;
using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public class CreateComponentCommand : ReturnAddressCommand<CreateComponentResult>
{
    public string ComponentName { get; init; } =
        default!;

    public Guid ComponentUId { get; init; } =
        default!;

    /// <summary>
    /// Unset, this is a default ImmutableArray rather than an empty one, so check IsDefault before
    /// enumerating.
    /// </summary>
    public ImmutableArray<TargetComponent> TargetComponents { get; init; } =
        default!;

    public string ComponentPath { get; init; } =
        default!;

    /// <summary>
    /// componentName and componentPath are both strings, so swapping them in a positional call
    /// still compiles.
    /// </summary>
    [Obsolete("см. CreateComponentCommand()")]
    public CreateComponentCommand(ReturnAddressHeader<CreateComponentResult> header, string componentName,
        Guid componentUId, ImmutableArray<TargetComponent> targetComponents, string componentPath)
        : base(header)
    {
        ComponentName = componentName;
        ComponentUId = componentUId;
        TargetComponents = targetComponents;
        ComponentPath = componentPath;
    }

    public CreateComponentCommand(ReturnAddressHeader<CreateComponentResult> header)
        : base(header)
    {
    }
}
