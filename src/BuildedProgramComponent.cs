/*
 * Sealed built program component, filled either by an object initializer or by the obsolete
 * four-argument constructor.
 */
namespace EditorModule.Messages;

public sealed partial class BuildedProgramComponent : BuildedPouComponent
{
    /// <summary> Конструктор </summary>
    /// <param name="uniqueId">Уникальный идентификатор</param>
    /// <param name="name">Имя</param>
    /// <param name="fileName">Имя файла</param>
    /// <param name="sourceCode">Исходный код</param>
    [Obsolete("см. BuildedProgramComponent()")]
    public BuildedProgramComponent(Guid uniqueId, string name, string fileName, string sourceCode)
    {
        // That constructor chains implicitly to the parameterless base, then assigns the inherited
        // init-only UniqueId and Name itself.
        UniqueId = uniqueId;
        Name = name;
        FileName = fileName;
        SourceCode = sourceCode;
    }
}
