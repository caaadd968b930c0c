using System.Collections.Immutable;

namespace EditorModule.Messages
{
    /// <summary>
    /// Program-компонент
    /// </summary>
    public class ProgramComponent : ProjectComponent
    {
        /// <summary>
        /// Obsolete: sets Name and the Variables array as passed; a default array passed here
        /// overrides the Empty initializer.
        /// </summary>
        [Obsolete("см. " + nameof(ProgramComponent) + "()")]
        public ProgramComponent(Guid uniqueId, string name, ImmutableArray<Variable> variables):
            base(uniqueId)
        {
            Name = name;
            Variables = variables;
        }

        /// <summary>
        /// Obsolete: Variables keeps its ImmutableArray.Empty initializer.
        /// </summary>
        [Obsolete("см. " + nameof(ProgramComponent) + "()")]
        public ProgramComponent(Guid uniqueId, string name) : base(uniqueId)
        {
            Name = name;
        }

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
