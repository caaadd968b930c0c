using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Результат отмены локальных изменений в компоненте.
/// </summary>
public class RollbackComponentChangesResult : CommandResult
{
    /// <summary>
    /// Актуальный компонент.
    /// </summary>
    public required ProjectComponent Component { get; init; }
}
