/*
 * Obsolete notice that a variable was added to a program, holding its UId, name, type name and
 * owning program name. The properties are get-only and have no parameterless constructor, so the
 * only way to build one is this constructor. Once created, an instance cannot be changed.
 */
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие добавления переменной
/// </summary>
[Obsolete("Больше не актуально!")]
public partial class VariableAddedEvent : Event
{
    /// <summary>
    /// UId добавленной переменной
    /// </summary>
    public Guid VariableUId { get; }

    /// <summary>
    /// Имя переменной
    /// </summary>
    public string VariableName { get; }

    /// <summary>
    /// Тип переменной
    /// </summary>
    public string TypeName { get; }

    /// <summary>
    /// Имя программы
    /// </summary>
    public string ProgramName { get; }

    /// <summary>
    /// Событие добавления переменной
    /// </summary>
    /// <param name="senderEditorPluginName">Отправитель</param>
    /// <param name="variableUId">UId добавленной переменной</param>
    /// <param name="variableName">Имя переменной</param>
    /// <param name="typeName">Тип переменной</param>
    /// <param name="programName">Имя программы</param>
    public VariableAddedEvent(string senderEditorPluginName, Guid variableUId,
        string variableName, string typeName, string programName)
        : base(senderEditorPluginName)
    {
        // Assignment order does not matter, because each property is set exactly once from its own
        // parameter. The UId parameter comes second in the signature but is assigned last.
        VariableName = variableName;
        TypeName = typeName;
        ProgramName = programName;
        VariableUId = variableUId;
    }
}
