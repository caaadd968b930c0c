/*
 * A node in a tree of nested components: a target component id, its parameter list and child nodes
 * of the same type, filled by the obsolete positional constructor or by initializers.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages
{
    public partial class BuildedNestedComponent
    {
        /// <summary>
        /// Obsolete. The message points callers to the parameterless constructor with init
        /// properties. The arrays are stored exactly as passed.
        /// </summary>
        [Obsolete("см. BuildedNestedComponent()")]
        public BuildedNestedComponent(string targetComponentId, ImmutableArray<Parameter> parameters, ImmutableArray<BuildedNestedComponent> children)
        {
            TargetComponentId = targetComponentId;
            Properties = parameters;
            Children = children;
        }

        public BuildedNestedComponent()
        {
        }

        /// <summary>
        /// Уникальный идентификатор библиотеки плагина
        /// </summary>
        public string TargetComponentId { get; init; }

        /// <summary>
        /// Коллекция вложенных дочернего компонента
        /// </summary>
        public ImmutableArray<BuildedNestedComponent> Children { get; init; }
    }
}
