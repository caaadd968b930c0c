using System.Collections.Immutable;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Typed on SuccessfulResult. If an OpenComponentFromFileResult comes back, a receiver must cast to
/// read Component.
/// </summary>
public class OpenComponentFromFileCommand : ReturnAddressCommand<SuccessfulResult>
{
    public ImmutableArray<string> FileNames { get; init; } =
        default!;

    public Guid ComponentUId { get; init; } =
        default!;

    public ImmutableArray<TargetComponent> TargetComponents { get; init; } =
        default!;

    [Obsolete("см. OpenComponentFromFileCommand()")]
    public OpenComponentFromFileCommand(ReturnAddressHeader<SuccessfulResult> header,
        ImmutableArray<string> fileNames, Guid componentUId, ImmutableArray<TargetComponent> targetComponents)
        : base(header)
    {
        FileNames = fileNames;
        ComponentUId = componentUId;
        TargetComponents = targetComponents;
    }

    public OpenComponentFromFileCommand(ReturnAddressHeader<SuccessfulResult> header)
        : base(header)
    {
    }
}
