/*
 * Online-mode snapshot of one variable: its value as text, its type name, the program component it
 * was found in, its owner and its own identifiers, plus flags for fields, forcing and value
 * validity. Values are normally set by object initializer; the obsolete constructor sets the same
 * members except VariableHash. As a readonly struct it is copied on assignment, so each copy keeps
 * its own values.
 */
namespace EditorModule.Messages.OnlineMode;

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
    /// <param name="hasValue">Указывает, есть валидное значения переменной</param>
    [Obsolete("см. OnlineVariable()")]
    public OnlineVariable(
        Guid programComponentUId,
        string value,
        string variableName,
        string dataTypeName,
        Guid uniqueId,
        Guid ownerUId,
        bool hasChildren,
        bool isForced,
        bool hasValue = true)
    {
        // hasValue defaults to true, so old call sites that never mention validity still mark the
        // value as valid; the assignment overrides the property initializer, which runs first.
        Value = value;
        VariableName = variableName;
        TypeName = dataTypeName;
        ProgramComponentUId = programComponentUId;
        UniqueId = uniqueId;
        OwnerUId = ownerUId;
        HasChildren = hasChildren;
        IsForced = isForced;
        HasValue = hasValue;
    }

    #region Public and internal API

    /// <summary>
    /// Идентификатор компонента программы, в котором обнаружена переменная
    /// </summary>
    public Guid ProgramComponentUId { get; init; }

    /// <summary>
    /// Текущее значение переменной в строковом представлении
    /// </summary>
    public string Value { get; init; }

    /// <summary>
    /// Имя переменной
    /// </summary>
    public string VariableName { get; init; }

    /// <summary>
    /// Имя типа переменной
    /// </summary>
    public string TypeName { get; init; }

    /// <summary>
    /// Уникальный идентификатор переменной. На основе этого идентификатора выясняется, находится ли
    /// переменная в режиме форсирования и т.п.
    /// </summary>
    public Guid UniqueId { get; init; }

    /// <summary>
    /// Hash-representation of variable name. It using for create UniqueId of variable.
    /// </summary>
    public string VariableHash { get; init; }

    /// <summary>
    /// Tells a consumer whether the variable has fields of its own; nothing here lists those
    /// fields.
    /// </summary>
    public bool HasChildren { get; init; }

    /// <summary>
    /// The initializer runs in both declared constructors, so new OnlineVariable() gives true, but
    /// default(OnlineVariable) and fresh array elements skip constructors and give false.
    /// </summary>
    public bool HasValue { get; init; } = true;
    #endregion
}
