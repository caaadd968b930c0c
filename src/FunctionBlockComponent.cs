namespace EditorModule.Messages;

/// <summary>  Функциональный блок </summary>
public partial class FunctionBlockComponent : ProjectComponent
{
    #region Public and internal API

    /// <summary> Имя </summary>
    public string Name { get; init; }
    #endregion
}
