using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие открытия задачи из файла
/// </summary>
public partial class TaskOpenedFromFileEvent : OutsideEvent
{
    /// <summary>
    /// Компонент
    /// </summary>
    public ProjectComponent Component { get; init; } = null!;

    /// <summary>
    /// Событие открытия задачи из файла
    /// </summary>
    /// <param name="senderEditorPluginName">Плагин-отправитель</param>
    /// <param name="component">Компонент</param>
    [Obsolete("см. TaskOpenedFromFileEvent()")]
    public TaskOpenedFromFileEvent(string senderEditorPluginName, ProjectComponent component)
        : base(senderEditorPluginName) => Component = component;

    /// <summary>
    /// Событие открытия задачи из файла
    /// </summary>
    /// <param name="senderPluginUrn">Плагин-отправитель</param>
    /// <param name="component">Компонент</param>
    [Obsolete("см. TaskOpenedFromFileEvent()")]
    public TaskOpenedFromFileEvent(Urn senderPluginUrn, ProjectComponent component)
        : base(senderPluginUrn) => Component = component;

    /// <summary>
    /// Событие открытия задачи из файла
    /// </summary>
    public TaskOpenedFromFileEvent() { }
}
