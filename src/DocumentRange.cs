/*
 * Immutable span of a document between a Start and an End position.
 */
namespace EditorModule.Messages;

public readonly struct DocumentRange
{
    public DocumentRange()
    {
    }

    public DocumentPosition Start { get; init; }
    public DocumentPosition End { get; init; }
}
