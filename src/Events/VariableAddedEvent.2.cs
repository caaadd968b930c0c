using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Obsolete on the class, so any use of the type raises a compiler warning. Every value is fixed in
/// the constructor.
/// </summary>
[Obsolete("Больше не актуально!")]
public class VariableAddedEvent : Event
{
    public Guid VariableUId { get; }
    public string VariableName { get; }
    public string TypeName { get; }

    public string ProgramName { get; }

    public VariableAddedEvent(string senderEditorPluginName, Guid variableUId, string variableName, string typeName,
        string programName)
        : base(senderEditorPluginName)
    {
        VariableName = variableName;
        TypeName = typeName;
        ProgramName = programName;
        VariableUId = variableUId;
    }
}
