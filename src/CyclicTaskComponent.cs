/*
 * Cyclic task component whose ProgramLinks list the programs the task runs, each with its Order.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

/// <summary> Задача циклического типа </summary>
public partial class CyclicTaskComponent : ProjectComponent
{
    /// <summary> Конструктор </summary>
    /// <param name="uniqueId">Уникальный идентификатор </param>
    /// <param name="programLinks">Ссылки на прогаммы исполняемых данной задачей</param>
    [Obsolete("см. CyclicTaskComponent(Guid uniqueId)")]
    public CyclicTaskComponent(Guid uniqueId, ImmutableArray<ProgramLink> programLinks) : base(uniqueId)
    {
        // The array is stored as passed; the parameterless constructor leaves ProgramLinks a
        // default array, so check IsDefault before reading Length or enumerating.
        ProgramLinks = programLinks;
    }

    #region Public and internal API
    #endregion
}
