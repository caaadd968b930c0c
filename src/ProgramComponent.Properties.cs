using System.Collections.Immutable;

namespace EditorModule.Messages
{
    /// <summary>
    /// Program-компонент
    /// </summary>
    public partial class ProgramComponent : ProjectComponent
    {
        /// <summary>
        /// Variables defaults to Empty rather than a default array, so it is safe to enumerate
        /// without setting it.
        /// </summary>
        public ProgramComponent()
        {
        }

        /// <summary>
        ///  Имя Program-компонента
        /// </summary>
        public string Name { get; init; }

        /// <summary>
        ///  Коллекция переменных Program-компонента
        /// </summary>
        [Obsolete]
        public ImmutableArray<Variable> Variables { get; init; } = ImmutableArray<Variable>.Empty;
    }
}
