/*
 * A function block component whose unique id comes from the obsolete constructor via the base
 * class or from an initializer.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

/// <summary>
/// POU-компонент функционального блока
/// </summary>
public partial class FunctionBlockComponent : ProjectComponent 
{
    [Obsolete]
    public FunctionBlockComponent(Guid uniqueId) : base(uniqueId) {}

    public FunctionBlockComponent() {}
}
