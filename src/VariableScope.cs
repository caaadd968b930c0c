/*
 * Section a variable is declared in; Var is value 0, so an unset scope reads as Var.
 */
namespace EditorModule.Messages;

/// <summary>
/// Секция переменной.
/// </summary>
public enum VariableScope
{
    /// <summary>
    /// Локальная для ФБ, ФУ или программы.
    /// </summary>
    Var,
    /// <summary>
    /// Input section of a block.
    /// </summary>
    VarInput,
    /// <summary>
    /// По ссылке, Не может ссылаться на VarTemp.
    /// </summary>
    VarOutput,
    /// <summary>
    /// По ссылке, Не может ссылаться на VarTemp.
    /// </summary>
    VarInOut,
    /// <summary>
    /// Global section.
    /// </summary>
    VarGlobal,
    /// <summary>
    /// Temporary section, which VarOutput and VarInOut must not reference.
    /// </summary>
    VarTemp,
    /// <summary>
    /// Локальная для экземпляра.
    /// </summary>
    VarStat
}
