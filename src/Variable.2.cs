namespace EditorModule.Messages
{
    /// <summary>
    /// Переменная (ТТ 4.2)
    /// </summary>
    public class Variable
    {
        /// <summary>
        /// Obsolete: DefaultValue is an untyped object, so readers must cast it according to
        /// TypeName.
        /// </summary>
        [Obsolete("см. " + nameof(Variable) + "()")]
        public Variable(string name, string? typeName, VariableScope scope, object? defaultValue, VariableProperty property)
        {
            Name = name;
            TypeName = typeName;
            Scope = scope;
            DefaultValue = defaultValue;
            Property = property;
        }

        /// <summary>
        /// Name is null and Scope and Property hold the zero value of their enums unless set
        /// through init.
        /// </summary>
        public Variable()
        {
        }

        /// <summary>
        /// Имя переменной
        /// </summary>
        public string Name { get; init; }

        /// <summary>
        /// Имя типа переменной
        /// </summary>
        public string? TypeName { get; init; }

        /// <summary>
        /// Область видимости переменной
        /// </summary>
        public VariableScope Scope { get; init; }

        /// <summary>
        /// Значение переменной по умолчанию
        /// </summary>
        public object? DefaultValue { get; init; }

        /// <summary>
        /// Статус переменной
        /// </summary>
        public VariableProperty Property { get; init; }
    }
}
