using System.Collections.Immutable;
using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

public sealed class CreateComponentByFileNamesCommand : ReturnAddressCommand<CreateComponentByFileNamesResult>
{
    public Guid ComponentUId { get; init; } =
        default!;

    /// <summary>
    /// A default ImmutableArray when unset, which is not the same as an empty one: IsDefault is
    /// true and enumerating throws.
    /// </summary>
    public ImmutableArray<string> FileNames { get; init; } =
        default!;

    [Obsolete("см. CreateComponentByFileNamesCommand()")]
    public CreateComponentByFileNamesCommand(ReturnAddressHeader<CreateComponentByFileNamesResult> header,
        Guid componentUId,
        ImmutableArray<string> fileNames)
        : base(header)
    {
        ComponentUId = componentUId;
        FileNames = fileNames;
    }

    /// <summary>
    /// Both values come through init setters; ComponentUId is Guid.Empty if left out.
    /// </summary>
    public CreateComponentByFileNamesCommand(ReturnAddressHeader<CreateComponentByFileNamesResult> header)
        : base(header)
    {
    }
}
