/*
 * Variable description with name, type name, scope, default value and property set; the obsolete
 * constructor fills the same five members an initializer would.
 */
namespace EditorModule.Messages;

/// <summary> Переменная </summary>
public partial class Variable
{
    /// <summary> Конструктор </summary>
    /// <param name="name">Имя переменной</param>
    /// <param name="typeName">Имя типа переменной</param>
    /// <param name="scope">Область видимости переменной</param>
    /// <param name="defaultValue">Значение переменной</param>
    /// <param name="property">Свойства переменной</param>
    [Obsolete("см. Variable()")]
    public Variable(
        string name,
        string typeName,
        VariableScope scope,
        object defaultValue,
        VariableProperty property)
    {
        // No argument is validated here; nulls are stored as given.
        Name = name;
        TypeName = typeName;
        Scope = scope;
        // DefaultValue is typed object, so value types arrive boxed and null is accepted; readers
        // have to check its runtime type before use.
        DefaultValue = defaultValue;
        Property = property;
    }

    #region Public and internal API

    /// <summary> Имя типа переменной </summary>
    public string TypeName { get; init; }

    /// <summary> Значение по умолчанию переменной </summary>
    public object DefaultValue { get; init; }
    #endregion
}
