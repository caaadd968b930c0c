/*
 * Names one program run by a task and its Order among that task's programs.
 */
namespace EditorModule.Messages;

public sealed class ProgramLink
{
    [Obsolete("см. ProgramLink()")]
    public ProgramLink(string programName, int order)
    {
        ProgramName = programName;
        Order = order;
    }

    public ProgramLink()
    {
    }

    #region Public and internal API

    public string ProgramName { get; init; }
    /// <summary>
    /// Stored as given, with no range or uniqueness check.
    /// </summary>
    public int Order { get; init; }
    #endregion
}
