using EditorModule.MessageSystem;
using UniformResourceName;

namespace EditorModule.Messages.Events;

/// <summary>
/// Событие создания проекта
/// </summary>
public partial class ProjectCreatedEvent : Event
{
    /// <summary>
    /// Имя файла
    /// </summary>
    public string FileName { get; init; } = string.Empty;

    /// <summary>
    /// Событие создания проекта
    /// </summary>
    /// <param name="senderEditorPluginName">Плагин-отправитель</param>
    /// <param name="fileName">Имя файла</param>
    [Obsolete("см. ProjectCreatedEvent()")]
    public ProjectCreatedEvent(string senderEditorPluginName, string fileName)
        : base(senderEditorPluginName) => FileName = fileName;

    /// <summary>
    /// Событие создания проекта
    /// </summary>
    /// <param name="senderPluginUrn">Плагин-отправитель</param>
    /// <param name="fileName">Имя файла</param>
    [Obsolete("см. ProjectCreatedEvent()")]
    public ProjectCreatedEvent(Urn senderPluginUrn, string fileName)
        : base(senderPluginUrn) => FileName = fileName;

    /// <summary>
    /// Событие создания проекта
    /// </summary>
    public ProjectCreatedEvent() { }
}
