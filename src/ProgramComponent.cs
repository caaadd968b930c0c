/*
 * Program component with a Name and an obsolete Variables list. Both obsolete constructors chain
 * to ProjectComponent(Guid) for UniqueId; the parameterless one leaves UniqueId Guid.Empty and
 * Name null unless an initializer sets them.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

/// <summary> Программа </summary>
public partial class ProgramComponent : ProjectComponent
{
    /// <summary>  Конструктор </summary>
    /// <param name="uniqueId">Уникальный идентификатор </param>
    /// <param name="name">Имя программы</param>
    /// <param name="variables">Переменные</param>
    [Obsolete("см. ProgramComponent()")]
    public ProgramComponent(Guid uniqueId, string name, ImmutableArray<Variable> variables) : base(uniqueId)
    {
        Name = name;
        // A default ImmutableArray passed here replaces the Empty initializer and is stored as
        // default.
        Variables = variables;
    }

    /// <summary> Конструктор без указания набора переменных программы</summary>
    /// <param name="uniqueId">Уникальный идентификатор </param>
    /// <param name="name">Имя программы</param>
    [Obsolete("см. ProgramComponent()")]
    public ProgramComponent(Guid uniqueId, string name) : base(uniqueId)
    {
        // Variables keeps its Empty initializer in this overload, so it enumerates to nothing
        // rather than being a default array.
        Name = name;
    }

    #region Public and internal API
    #endregion
}
