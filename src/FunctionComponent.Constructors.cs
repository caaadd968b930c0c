/*
 * A function component whose unique id comes from the obsolete base-passing constructor or from an
 * initializer.
 */
namespace EditorModule.Messages;

/// <summary>
/// POU-компонент функции
/// </summary>
public partial class FunctionComponent : ProjectComponent
{
    [Obsolete("см. " + nameof(FunctionComponent) + "()")]
    public FunctionComponent(Guid uniqueId) : base(uniqueId) {}

    public FunctionComponent() {}
}
