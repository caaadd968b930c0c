namespace EditorModule.Messages
{
    /// <summary>
    /// Связанный с Task-компонентом Program-компонент, который будет исполняться на устройстве
    /// </summary>
    public sealed class ProgramLink
    {
        /// <summary>
        /// Obsolete: use the parameterless constructor and set ProgramName and Order through init.
        /// </summary>
        [Obsolete("см. " + nameof(ProgramLink) + "()")]
        public ProgramLink(string programName, int order)
        {
            ProgramName = programName;
            Order = order;
        }

        /// <summary>
        /// Order is 0 and ProgramName null unless set through init.
        /// </summary>
        public ProgramLink()
        {
        }

        /// <summary>
        ///  Имя Program-компонента
        /// </summary>
        public string ProgramName { get; init; }
        
        /// <summary>
        /// Порядок выполнения Program-компонента
        /// </summary>
        public int Order { get; init; }
    }
}
