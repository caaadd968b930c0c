/*
 * Lists, for one component file, the document ranges where breakpoints may be set; an unset Ranges
 * is a default array, not an empty one.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages.OnlineMode;

public sealed class PossibleBreakpoint
{
    /// <summary>
    /// Уникальный идентификатор проекта
    /// </summary>
    public Guid ComponentUId { get; init; }
    
    /// <summary>
    /// Имя файла
    /// </summary>
    public string FileName { get; init; }
    
    /// <summary>
    /// Диапазоны доступных для установки точек останова в ФБД - виде
    /// </summary>
    public ImmutableArray<DocumentRange> Ranges { get; init; }
}
