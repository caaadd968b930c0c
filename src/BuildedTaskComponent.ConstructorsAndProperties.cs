/*
 * A task component ready to send to the device. Besides the id and name it holds the linked
 * programs, set by the obsolete constructor or by initializers.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

/// <summary>
/// Task-компонент - готовый к отправке на устройство
/// </summary>
public sealed partial class BuildedTaskComponent : BuildedProjectComponent
{
    [Obsolete("см. "+nameof(BuildedTaskComponent) + "()")]
    public BuildedTaskComponent(Guid uniqueId,
        ImmutableArray<Parameter> parameters,
        ImmutableArray<ProgramLink> linkedPrograms,
        string name)
        : base(uniqueId, name)
    {
        // The linked programs and parameters are stored in the order the caller passed them.
        LinkedPrograms = linkedPrograms;
        Properties = parameters;
    }

    public BuildedTaskComponent()
    {
    }
    
    /// <summary>
    /// Коллекция привязанных Program-компонентов
    /// </summary>
    public ImmutableArray<ProgramLink> LinkedPrograms { get; init; }
}
