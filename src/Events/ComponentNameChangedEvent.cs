/*
 * Rename event pairing OldName with the renamed Component, whose name, if it has one, is declared
 * by its subclass.
 */
using UniformResourceName;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

public partial class ComponentNameChangedEvent : OutsideEvent
{
    /// <summary> Старое имя компонента</summary>
    public string OldName { get; init; }

    /// <summary>  Компонент</summary>
    public ProjectComponent Component { get; init; }
}
