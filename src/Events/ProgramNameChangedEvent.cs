/*
 * Obsolete program rename event carrying old and new names, ComponentUId and the new file names.
 * Its obsolete constructor sets the names and the identifier but never NewFileNames, which then
 * stays a default array.
 */
using System.Collections.Immutable;
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

[Obsolete("см. ComponentNameChangedEvent()")]
public partial class ProgramNameChangedEvent : OutsideEvent
{
    /// <summary> Конструктор </summary>
    /// <param name="senderPluginUrn">Expanded имя редактора - отправителя события </param>
    /// <param name="oldName">Cтарое имя программы </param>
    /// <param name="newName">Новое имя программы </param>
    /// <param name="componentUId">Уникальный идентификатор редактора - отправителя события </param>
    [Obsolete("см. ProgramNameChangedEvent()")]
    public ProgramNameChangedEvent(Urn senderPluginUrn, string oldName, string newName, Guid componentUId)
    : base(senderPluginUrn)
    {
        // NewFileNames has to come from an object initializer added to this call, since the
        // constructor leaves it unset; check IsDefault before reading it.
        NewName = newName;
        ComponentUId = componentUId;
        OldName = oldName;
    }
}
