/*
 * Older online-variable snapshot, marked obsolete in favour of the OnlineMode type with the same
 * name. All members are get-only and set only by its single constructor, so
 * default(OnlineVariable) yields Guid.Empty identifiers, null strings and false flags. Unlike the
 * newer type it has no VariableHash or HasValue.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

/// <summary> Переменная, запрошенная в режиме online </summary>
[Obsolete("Следует использовать OnlineMode.OnlineVariable")]
public readonly partial struct OnlineVariable
{
    /// <summary> Конструктор </summary>
    /// <param name="programComponentUId">Идентификатор компонента программы, в котором обнаружена переменная</param>
    /// <param name="value">Значение переменной в строковом представлении</param>
    /// <param name="variableName">Имя переменной</param>
    /// <param name="dataTypeName">Имя типа переменной</param>
    /// <param name="uniqueId">Уникальный идентификатор переменной</param>
    /// <param name="ownerUId">Уникальный идентификатор владельца переменной</param>
    /// <param name="hasChildren">Указывает, есть ли поля у переменной</param>
    /// <param name="isForced">Указывает, форсирована ли переменная</param>
    public OnlineVariable(
        Guid programComponentUId,
        string value,
        string variableName,
        string dataTypeName,
        Guid uniqueId,
        Guid ownerUId,
        bool hasChildren,
        bool isForced)
    {
        // Get-only auto-properties can be assigned only here, so this constructor fixes every
        // value for the struct's lifetime; the assignment order differs from the parameter order,
        // but each line is independent, so order has no effect.
        Value = value;
        VariableName = variableName;
        TypeName = dataTypeName;
        ProgramComponentUId = programComponentUId;
        UniqueId = uniqueId;
        OwnerUId = ownerUId;
        HasChildren = hasChildren;
        IsForced = isForced;
    }

    #region Public and internal API

    /// <summary>
    /// Идентификатор компонента программы, в котором обнаружена переменная
    /// </summary>
    public Guid ProgramComponentUId { get; }

    /// <summary>
    /// Текущее значение переменной в строковом представлении
    /// </summary>
    public string Value { get; }

    /// <summary>
    /// Имя переменной
    /// </summary>
    public string VariableName { get; }

    /// <summary>
    /// Имя типа переменной
    /// </summary>
    public string TypeName { get; }

    /// <summary>
    /// Уникальный идентификатор переменной. На основе этого идентификатора выясняется, находится ли
    /// переменная в режиме форсирования и т.п.
    /// </summary>
    public Guid UniqueId { get; }

    /// <summary>
    /// True when the variable has fields; set only through the hasChildren argument.
    /// </summary>
    public bool HasChildren { get; }

    /// <summary>
    /// Forcing flag copied from the isForced argument and never changed afterwards.
    /// </summary>
    public bool IsForced { get; }
    #endregion
}
