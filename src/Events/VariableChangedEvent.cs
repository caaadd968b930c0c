/*
 * Obsolete notice that a variable's name, type or validity changed. It has the same shape as
 * VariableAddedEvent with an extra IsValid flag. All properties are get-only and there is no
 * parameterless constructor, so every value must be supplied at construction. After that the
 * instance cannot change.
 */
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие изменения характеристик переменной
/// </summary>
[Obsolete("Больше не актуально!")]
public partial class VariableChangedEvent : Event
{
    /// <summary>
    /// UId измененной переменной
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
    /// Валидность переменной
    /// </summary>
    public bool IsValid { get; }

    /// <summary>
    /// Имя программы
    /// </summary>
    public string ProgramName { get; }

    /// <summary>
    /// Событие изменения характеристик переменной
    /// </summary>
    /// <param name="senderEditorPluginName">Отправитель</param>
    /// <param name="variableUId">UId измененной переменной</param>
    /// <param name="variableName">Имя переменной</param>
    /// <param name="typeName">Тип переменной</param>
    /// <param name="isValid">Валидность переменной</param>
    /// <param name="programName">Имя программы</param>
    public VariableChangedEvent(string senderEditorPluginName, Guid variableUId,
        string variableName, string typeName, bool isValid, string programName)
        : base(senderEditorPluginName)
    {
        // The strings are stored unchecked, so null can reach these non-nullable properties if a
        // caller passes it. The single bool sits between typeName and programName in the
        // signature.
        VariableName = variableName;
        TypeName = typeName;
        IsValid = isValid;
        ProgramName = programName;
        VariableUId = variableUId;
    }
}
