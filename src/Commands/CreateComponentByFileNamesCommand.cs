/*
 * Command asking a handler to create a component and fill it with the analysis results of a list
 * of files. The reply is a CreateComponentByFileNamesResult sent to the header's return address.
 * The class is sealed. New code passes only the header and sets ComponentUId and FileNames through
 * init accessors, leaving FileNames empty when nothing is listed.
 */
using System.Collections.Immutable;
using EditorModule.Messages.CommandResults;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда создания компонента и записи в него результатов анализа
/// </summary>
public sealed partial class CreateComponentByFileNamesCommand : ReturnAddressCommand<CreateComponentByFileNamesResult>
{
    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Имена файлов для анализа
    /// </summary>
    public ImmutableArray<string> FileNames { get; init; } = [];

    /// <summary>
    /// Команда создания компонента и записи в него результатов анализа
    /// </summary>
    /// <param name="header">Заголовок команды</param>
    /// <param name="componentUId">UId компонента</param>
    /// <param name="fileNames">Имена файлов для анализа</param>
    [Obsolete("см. CreateComponentByFileNamesCommand()")]
    public CreateComponentByFileNamesCommand(ReturnAddressHeader<CreateComponentByFileNamesResult> header,
        Guid componentUId, ImmutableArray<string> fileNames) : base(header)
    {
        // The array is assigned as passed. A default ImmutableArray therefore replaces the empty
        // initializer, and enumerating it later throws. Duplicate file names are kept as they are.
        ComponentUId = componentUId;
        FileNames = fileNames;
    }

    /// <summary>
    /// Команда создания компонента и записи в него результатов анализа
    /// </summary>
    /// <param name="header">Заголовок команды</param>
    public CreateComponentByFileNamesCommand(ReturnAddressHeader<CreateComponentByFileNamesResult> header)
        : base(header) { }
}
