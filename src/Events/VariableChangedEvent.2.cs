using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// The only constructor takes all six values. Get-only properties cannot be set afterwards, not
/// even by an object initializer.
/// </summary>
[Obsolete("Больше не актуально!")]
public class VariableChangedEvent : Event
{
    public Guid VariableUId { get; }
    public string VariableName { get; }
    public string TypeName { get; }
    public bool IsValid { get; }

    public string ProgramName { get; }

    public VariableChangedEvent(string senderEditorPluginName, Guid variableUId, string variableName, string typeName,
        bool isValid, string programName)
        : base(senderEditorPluginName)
    {
        VariableName = variableName;
        TypeName = typeName;
        IsValid = isValid;
        ProgramName = programName;
        VariableUId = variableUId;
    }
}
