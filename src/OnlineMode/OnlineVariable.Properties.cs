namespace EditorModule.Messages.OnlineMode;

/// <summary>
/// Переменная онлайн-режима, считанная с утсройства.
/// ТТ (4.2)
/// </summary>
public readonly partial struct OnlineVariable
{
    /// <summary>
    /// The explicit parameterless constructor runs the property initializers, so HasValue is true
    /// here. A default(OnlineVariable) skips them and leaves HasValue false.
    /// </summary>
    public OnlineVariable()
    {
    }

    /// <summary>
    /// Уникальный идентификатор переменной, которая сама является родителем для текущей переменной, если таковая существует
    /// </summary>
    /// <returns>Уникальный идентификатор владельца переменной, если таковая существует, в противном случае пустой Guid</returns>
    public Guid OwnerUId { get; init; }

    /// <summary>
    /// Хранит истину, если переменная изменена принудительно
    /// </summary>
    public bool IsForced { get; init; }
}
