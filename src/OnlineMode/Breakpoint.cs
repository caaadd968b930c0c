/*
 * One breakpoint given as component, file, LineNumber and Offset, with an enabled flag.
 */
namespace EditorModule.Messages.OnlineMode;

public sealed class Breakpoint
{
    public Guid ComponentUId { get; init; }

    public string FileName { get; init; }

    public uint LineNumber { get; init; }

    public uint Offset { get; init; }

    public bool IsEnabled { get; init; }
}
