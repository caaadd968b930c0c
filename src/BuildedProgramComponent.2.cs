namespace EditorModule.Messages;

/// <summary>
/// Program-компонент - готовый к отправке на устройство
/// </summary>
public sealed class BuildedProgramComponent : BuildedPouComponent
{
    /// <summary>
    /// Obsolete: use the parameterless constructor and set UniqueId, Name, FileName and SourceCode
    /// through init.
    /// </summary>
    [Obsolete("см. " + nameof(BuildedProgramComponent) + "()")]
    public BuildedProgramComponent(Guid uniqueId, string name, string fileName, string sourceCode)
    {
        UniqueId = uniqueId;
        Name = name;
        FileName = fileName;
        SourceCode = sourceCode;
    }

    /// <summary>
    /// Leaves SourceCode and FileName null and UniqueId as Guid.Empty until init sets them.
    /// </summary>
    public BuildedProgramComponent()
    {
    }
}
