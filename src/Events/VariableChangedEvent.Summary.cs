using EditorModule.MessageSystem;

namespace EditorModule.Messages.Events;

/// <summary>
/// The only constructor takes all six values. Get-only properties cannot be set afterwards, not
/// even by an object initializer.
/// </summary>
public partial class VariableChangedEvent : Event
{
}
