using System.Collections.Immutable;

namespace EditorModule.Messages;

/// <summary>  Функция </summary>
public partial class FunctionComponent : ProjectComponent
{
    #region Public and internal API

    /// <summary> Имя </summary>
    public string Name { get; init; }
    #endregion
}
