using System.Collections.Immutable;

namespace EditorModule.Messages;

/// <summary>
/// Компонент-задача
/// </summary>
public partial class CyclicTaskComponent : ProjectComponent
{
    /// <summary>
    /// ProgramLinks stays a default ImmutableArray, not an empty one, unless set through init.
    /// </summary>
    public CyclicTaskComponent()
    {
    }

    /// <summary>
    /// Коллекция привязанных Program-компонентов
    /// </summary>
    public ImmutableArray<ProgramLink> ProgramLinks { get; init; }
}
