using System.Collections.Immutable;
using EditorModule.Messages.Commands;
using EditorModule.Messages.Events;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Результат выполнения переименования компонента (<see cref="RenameComponentCommand"/>).
/// </summary>
public partial class RenameComponentResult : CommandResult
{
}
