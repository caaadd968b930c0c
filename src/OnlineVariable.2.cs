namespace EditorModule.Messages;

/// <summary>
/// Переменная онлайн-режима, считанная с утсройства.
/// ТТ (4.2)
/// </summary>
[Obsolete($"Следует использовать {nameof(OnlineMode)}.{nameof(OnlineMode.OnlineVariable)}")]
public readonly struct OnlineVariable
{
    /// <summary>
    /// Only constructor; this struct has no init setters, so every value must be passed here. A
    /// default instance leaves the Guids as Guid.Empty and the strings null.
    /// </summary>
    public OnlineVariable
    (
        Guid programComponentUId,
        string? value,
        string? variableName,
        string? dataTypeName,
        Guid uniqueId,
        Guid ownerUId,
        bool hasChildren,
        bool isForced
    )
    {
        // Constructor parameters are not in property order; the dataTypeName argument is stored in
        // TypeName.
        Value = value;
        VariableName = variableName;
        TypeName = dataTypeName;
        ProgramComponentUId = programComponentUId;
        UniqueId = uniqueId;
        // Guid.Empty means the variable has no owner variable.
        OwnerUId = ownerUId;
        HasChildren = hasChildren;
        IsForced = isForced;
    }

    /// <summary>
    /// Уникальный идентификатор Program/FB/Function-компонента, в котором объявлена переменная
    /// </summary>
    public Guid ProgramComponentUId { get; }

    /// <summary>
    /// Значение переменной
    /// </summary>
    public string? Value { get; }

    /// <summary>
    /// Имя переменной
    /// </summary>
    public string? VariableName { get; }

    /// <summary>
    /// Имя типа переменной
    /// </summary>
    public string? TypeName { get; }

    /// <summary>
    /// Уникальный идентификатор переменной
    /// </summary>
    public Guid UniqueId { get; }

    /// <summary>
    /// Хранит истину, если переменная является субъектом для иерархического набора вложенных переменных
    /// </summary>
    public bool HasChildren { get; }

    /// <summary>
    /// Уникальный идентификатор переменной, которая сама является родителем для текущей переменной, если таковая существует
    /// </summary>
    /// <returns>Уникальный идентификатор владельца переменной, если таковая существует, в противном случае пустой Guid</returns>
    public Guid OwnerUId { get; }

    /// <summary>
    /// Хранит истину, если переменная изменена принудительно
    /// </summary>
    public bool IsForced { get; }
}
