/*
 * Names one program run by a task and its Order among that task's programs.
 */
namespace EditorModule.Messages;

public sealed partial class ProgramLink
{
    [Obsolete("см. ProgramLink()")]
    public ProgramLink(string programName, int order)
    {
        ProgramName = programName;
        Order = order;
    }

    #region Public and internal API
    /// <summary>
    /// Stored as given, with no range or uniqueness check.
    /// </summary>
    public int Order { get; init; }
    #endregion
}
