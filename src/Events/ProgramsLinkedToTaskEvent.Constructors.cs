/*
 * Event type for programs linked to a task, constructible without arguments.
 */
using System.Collections.Immutable;
using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

public partial class ProgramsLinkedToTaskEvent : OutsideEvent
{
    public ProgramsLinkedToTaskEvent()
    {
    }
}
