namespace EditorModule.Messages;

/// <summary>
/// Переменная онлайн-режима, считанная с утсройства.
/// ТТ (4.2)
/// </summary>
public readonly partial struct OnlineVariable
{
    /// <summary>
    /// Уникальный идентификатор переменной, которая сама является родителем для текущей переменной, если таковая существует
    /// </summary>
    /// <returns>Уникальный идентификатор владельца переменной, если таковая существует, в противном случае пустой Guid</returns>
    public Guid OwnerUId { get; }
}
