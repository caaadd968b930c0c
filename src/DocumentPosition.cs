/*
 * Immutable line and character position; both are unsigned, so neither can be negative.
 */
namespace EditorModule.Messages;

public readonly struct DocumentPosition
{
    public DocumentPosition()
    {
    }

    public uint Line { get; init; }

    public uint Character { get; init; }
}
