/*
 * Event, derived from Event rather than OutsideEvent, announcing that a program was added to the
 * project, with its name and the identifier of its containing component. The obsolete constructors
 * take the sender as a plugin name or URN, and the parameterless one relies on initializers.
 */
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>  Событие добавления программы к проекту </summary>
public partial class ProgramAddedEvent : Event
{
    /// <summary> Конструктор </summary>
    /// <param name="senderEditorPluginName">Имя редактора - инициатора события</param>
    /// <param name="programName">Имя программы</param>
    /// <param name="componentUId">Уникальный идентификатор компонента - контейнера программы</param>
    [Obsolete("см. ProgramAddedEvent()")]
    public ProgramAddedEvent(string senderEditorPluginName, string programName, Guid componentUId)
        : base(senderEditorPluginName)
    {
        // Both values are stored unchecked; a null programName stays null.
        ProgramName = programName;
        // ComponentUId is the identifier of the container component, not one for the program
        // itself.
        ComponentUId = componentUId;
    }

    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Urn редактора, который инициирует событие</param>
    /// <param name="programName">Имя программы</param>
    /// <param name="componentUId">Уникальный идентификатор компонента - контейнера программы</param>
    [Obsolete("см. ProgramAddedEvent()")]
    public ProgramAddedEvent(Urn senderPluginUrn, string programName, Guid componentUId)
        : base(senderPluginUrn)
    {
        // Mirrors the string overload; only the sender argument passed to Event differs.
        ProgramName = programName;
        ComponentUId = componentUId;
    }

    #region Public and internal API
    #endregion
}
