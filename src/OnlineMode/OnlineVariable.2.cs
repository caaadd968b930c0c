namespace EditorModule.Messages.OnlineMode;

/// <summary>
/// Переменная онлайн-режима, считанная с утсройства.
/// ТТ (4.2)
/// </summary>
public readonly struct OnlineVariable
{
    /// <summary>
    /// Создает переменную онлайн-режима, считанную с устройства.
    /// </summary>
    /// <param name="programComponentUId">Уникальный идентификатор Program/FB/Function-компонента, в котором объявлена переменная</param>
    /// <param name="value">Значение переменной</param>
    /// <param name="variableName">Имя переменной</param>
    /// <param name="dataTypeName">Имя типа переменной</param>
    /// <param name="uniqueId">Уникальный идентификатор переменной</param>
    /// <param name="ownerUId">Уникальный идентификатор переменной, которая сама является родителем для текущей переменной, если таковая существует</param>
    /// <param name="hasChildren">Хранит истину, если переменная является субъектом для иерархического набора вложенных переменных</param>
    /// <param name="isForced">Хранит истину, если переменная изменена принудительно</param>
    /// <param name="hasValue">Хранит истину, если переменная обладает значением. Иначе ложно, например для структур</param>
    public OnlineVariable
    (
        Guid programComponentUId,
        string? value,
        string? variableName,
        string? dataTypeName,
        Guid uniqueId,
        Guid ownerUId,
        bool hasChildren,
        bool isForced,
        bool hasValue = true
    )
    {
        // The dataTypeName argument is stored in TypeName; hasValue is optional and defaults to
        // true.
        Value = value;
        VariableName = variableName;
        TypeName = dataTypeName;
        ProgramComponentUId = programComponentUId;
        UniqueId = uniqueId;
        // Guid.Empty means this is a top-level variable with no owner.
        OwnerUId = ownerUId;
        HasChildren = hasChildren;
        IsForced = isForced;
        // When false, Value carries no meaning, for example for a structure variable that only has
        // children.
        HasValue = hasValue;
    }

    /// <summary>
    /// The explicit parameterless constructor runs the property initializers, so HasValue is true
    /// here. A default(OnlineVariable) skips them and leaves HasValue false.
    /// </summary>
    public OnlineVariable()
    {
    }
    
    /// <summary>
    /// Уникальный идентификатор Program/FB/Function-компонента, в котором объявлена переменная
    /// </summary>
    public Guid ProgramComponentUId { get; init; }

    /// <summary>
    /// Значение переменной
    /// </summary>
    public string? Value { get; init; }

    /// <summary>
    /// Имя переменной
    /// </summary>
    public string? VariableName { get; init; }

    /// <summary>
    /// Имя типа переменной
    /// </summary>
    public string? TypeName { get; init; }

    /// <summary>
    /// Уникальный идентификатор переменной
    /// </summary>
    public Guid UniqueId { get; init; }

    /// <summary>
    /// Хранит истину, если переменная является субъектом для иерархического набора вложенных переменных
    /// </summary>
    public bool HasChildren { get; init; }

    /// <summary>
    /// Уникальный идентификатор переменной, которая сама является родителем для текущей переменной, если таковая существует
    /// </summary>
    /// <returns>Уникальный идентификатор владельца переменной, если таковая существует, в противном случае пустой Guid</returns>
    public Guid OwnerUId { get; init; }

    /// <summary>
    /// Хранит истину, если переменная изменена принудительно
    /// </summary>
    public bool IsForced { get; init; }
    
    /// <summary>
    /// Хранит истину, если переменная обладает значением
    /// </summary>
    public bool HasValue { get; init; } = true;
}
