namespace EditorModule.Messages
{
    /// <summary>
    /// Переменная (ТТ 4.2)
    /// </summary>
    public partial class Variable
    {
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
        /// Область видимости переменной
        /// </summary>
        public VariableScope Scope { get; init; }

        /// <summary>
        /// Статус переменной
        /// </summary>
        public VariableProperty Property { get; init; }
    }
}
