/*
 * Qualifier of a declared variable.
 */
namespace EditorModule.Messages;

/// <inheritdoc cref="TagProperty"/>
public enum VariableProperty
{
    /// <summary>
    /// No qualifier; as the first member it is value 0, the enum default.
    /// </summary>
    None,
    /// <summary>
    /// Константа.
    /// </summary>
    Constant,
    /// <summary>
    /// Сохраняемая по скану.
    /// </summary>
    Retain,
    /// <summary>
    /// Сохраняемая в энергонезависимой памяти.
    /// </summary>
    Persistent
}
