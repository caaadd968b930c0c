/*
 * Returns the created component, the names of files made for it automatically, and the sectors it
 * must join. TargetConnectionGroups is not required, so when left unset it is a default
 * ImmutableArray whose IsDefault is true. Enumerating that default array throws, so readers should
 * check IsDefault or IsDefaultOrEmpty first.
 */
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using EditorModule.MessageSystem;

namespace EditorModule.Messages.CommandResults;

/// <summary>
/// Результат создания компонента.
/// </summary>
public partial class CreateComponentResult : CommandResult
{
    /// <summary>
    /// Компонент, который был создан.
    /// </summary>
    public required ProjectComponent Component { get; init; }

    /// <summary>
    /// Имена файлов, которые были автоматически созданы для компонента.
    /// </summary>
    public required ImmutableArray<string> FileNames { get; init; }

    /// <summary>
    /// Имена секторов, в которые компонент должен быть добавлен при создании.
    /// </summary>
    public ImmutableArray<string> TargetConnectionGroups { get; init; }

    /// <inheritdoc cref="CreateComponentResult(ProjectComponent, ImmutableArray{string})"/>
    [Obsolete("см. CreateComponentResult()")]
    [SetsRequiredMembers]
    public CreateComponentResult(ProjectComponent component, ImmutableArray<string> fileNames)
    {
        // This constructor never touches TargetConnectionGroups.
        Component = component;
        // The array is stored as given, and a default array passed in stays default.
        FileNames = fileNames;
    }

    /// <inheritdoc cref="CreateComponentResult(ProjectComponent, ImmutableArray{string})"/>
    public CreateComponentResult() { }
}
