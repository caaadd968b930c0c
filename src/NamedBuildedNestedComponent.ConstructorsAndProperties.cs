/*
 * Adds a name to the nested component node. The obsolete constructor forwards the id, parameters
 * and children to the base constructor, then sets Name.
 */
using System.Collections.Immutable;
using EditorModule.Messages;

namespace EditorModule.Messages
{
    public partial class NamedBuildedNestedComponent : BuildedNestedComponent
    {
        [Obsolete("см. "+nameof(NamedBuildedNestedComponent) + "()")]
        public NamedBuildedNestedComponent(string targetComponentId, ImmutableArray<Parameter> parameters, ImmutableArray<BuildedNestedComponent> children, string name)
            :base(targetComponentId, parameters, children)
        {
            Name = name;
        }

        /// <summary>
        /// All properties, including the inherited ones, are meant to be set by an object
        /// initializer.
        /// </summary>
        public NamedBuildedNestedComponent()
        {
        }

        /// <summary>
        /// Имя элемента текстовой бибилиотеки
        /// </summary>
        public string Name { get; init; }
    }
}
