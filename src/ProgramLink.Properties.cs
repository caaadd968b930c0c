namespace EditorModule.Messages
{
    /// <summary>
    /// Связанный с Task-компонентом Program-компонент, который будет исполняться на устройстве
    /// </summary>
    public sealed partial class ProgramLink
    {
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
    }
}
