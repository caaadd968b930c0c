using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Результат изменения имени файлов для компонента.
/// </summary>
public class ChangeFileNameByComponentResult : CommandResult
{
    /// <summary>
    /// Технический идентификатор компонента проекта.
    /// </summary>
    public required Guid ComponentUId { get; init; }

    /// <summary>
    /// Новое имя файла.
    /// </summary>
    public required string NewFileName { get; init; }
}
