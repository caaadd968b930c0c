namespace EditorModule.Messages
{
    /// <summary>
    /// Tree of content strings; each child is itself a TargetComponent.
    /// </summary>
    public partial class TargetComponent
    {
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
