/*
 * Abstract project component base whose name is fixed at creation.
 */
namespace EditorModule.Messages;

public abstract class PouComponent : ProjectComponent
{
    /// <summary>
    /// Init-only, so it is assignable only during construction or initialization.
    /// </summary>
    public string Name { get; init; }
}
