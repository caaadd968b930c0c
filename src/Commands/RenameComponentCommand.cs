/*
 * Sealed command asking a handler to give a component a new name. The handler replies with a
 * RenameComponentResult at the header's return address. New code uses the header-only constructor
 * and sets ComponentUId and NewName with initializers. NewName defaults to empty when left unset.
 */
using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда смены имени
/// </summary>
public sealed partial class RenameComponentCommand : ReturnAddressCommand<RenameComponentResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Новое имя
    /// </summary>
    public string NewName { get; init; } = string.Empty;

    /// <summary>
    /// Команда смены имени
    /// </summary>
    /// <param name="header">Заголовок</param>
    /// <param name="componentUId">UId компонента</param>
    /// <param name="newName">Новое имя</param>
    [Obsolete("см. RenameComponentCommand()")]
    public RenameComponentCommand(ReturnAddressHeader<RenameComponentResult> header, Guid componentUId,
        string newName) : base(header)
    {
        // Both values are copied unchanged. An empty or unchanged name is not rejected here.
        ComponentUId = componentUId;
        NewName = newName;
    }

    /// <summary>
    /// Команда смены имени
    /// </summary>
    /// <param name="header">Заголовок</param>
    public RenameComponentCommand(ReturnAddressHeader<RenameComponentResult> header) : base(header) { }
}
