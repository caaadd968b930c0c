using System.Collections.Immutable;

namespace EditorModule.Messages;

/// <summary>
/// Компонент-задача
/// </summary>
public class CyclicTaskComponent : ProjectComponent
{
    /// <summary>
    /// Obsolete: the message points to a Guid constructor, but the parameterless one is the only
    /// other constructor here.
    /// </summary>
    [Obsolete("см. " + nameof(CyclicTaskComponent) + "(Guid uniqueId)")]
    public CyclicTaskComponent(Guid uniqueId, ImmutableArray<ProgramLink> programLinks)
        : base(uniqueId)
    {
        ProgramLinks = programLinks;
    }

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
