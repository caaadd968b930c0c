namespace EditorModule.Messages
{
    /// <summary>
    /// Tree of content strings; each child is itself a TargetComponent.
    /// </summary>
    public class TargetComponent
    {
        /// <summary>
        /// Obsolete: copies children with ToArray; a null children argument throws.
        /// </summary>
        [Obsolete("см. " + nameof(TargetComponent) + "()")]
        public TargetComponent(string content, IEnumerable<TargetComponent> children)
        {
            Content = content;
            Children = children.ToArray();
        }

        /// <summary>
        /// Content and Children stay null unless set through init.
        /// </summary>
        public TargetComponent()
        {
        }

        /// <summary>
        /// Содержимое компонента
        /// </summary>
        public string Content { get; init; }
        /// <summary>
        /// Иерархия дочерних компонентов для данного компонента
        /// </summary>
        public IReadOnlyCollection<TargetComponent> Children { get; init; }
    }
}
