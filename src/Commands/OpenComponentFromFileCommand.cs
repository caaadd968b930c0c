/*
 * Command asking a handler to initialize a component from one or more files, with a
 * SuccessfulResult returned. TargetComponents names the components involved alongside the
 * component UId. New code builds it with the header alone and sets FileNames, ComponentUId and
 * TargetComponents by initializers. Both arrays default to empty.
 */
using System.Collections.Immutable;
using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;

namespace EditorModule.Messages.Commands;

/// <summary>
/// Команда инициализации компонента
/// </summary>
public partial class OpenComponentFromFileCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// Имена файлов
    /// </summary>
    public ImmutableArray<string> FileNames { get; init; } = [];

    /// <summary>
    /// UId компонента
    /// </summary>
    public Guid ComponentUId { get; init; }

    /// <summary>
    /// Компоненты
    /// </summary>
    public ImmutableArray<TargetComponent> TargetComponents { get; init; } = [];

    /// <summary>
    /// Команда инициализации компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    /// <param name="fileNames">Имена файлов</param>
    /// <param name="componentUId">UId компонента</param>
    /// <param name="targetComponents">Компоненты</param>
    [Obsolete("см. OpenComponentFromFileCommand()")]
    public OpenComponentFromFileCommand(ReturnAddressHeader<SuccessfulResult> header, ImmutableArray<string> fileNames,
        Guid componentUId, ImmutableArray<TargetComponent> targetComponents) : base(header)
    {
        // Both arrays are kept exactly as passed, so passing default(ImmutableArray) overrides the
        // empty defaults. An empty file list is stored without complaint.
        FileNames = fileNames;
        ComponentUId = componentUId;
        TargetComponents = targetComponents;
    }

    /// <summary>
    /// Команда инициализации компонента
    /// </summary>
    /// <param name="header">Заголовок</param>
    public OpenComponentFromFileCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
