namespace EditorModule.Messages;

/// <summary>
/// Program-компонент - готовый к отправке на устройство
/// </summary>
public sealed partial class BuildedProgramComponent : BuildedPouComponent
{
    /// <summary>
    /// Leaves SourceCode and FileName null and UniqueId as Guid.Empty until init sets them.
    /// </summary>
    public BuildedProgramComponent()
    {
    }
}
