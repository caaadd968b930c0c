using EditorModule.MessageSystem;
using EditorModule.MessageSystem.CommandHeaders;
using System;

namespace EditorModule.Messages.Commands.Modbus;

/// <summary>
/// Привязывает локальное устройство к внешнему.
/// Записывает все адреса устройства в теги.
/// </summary>
public class LinkToDeviceCommand : ReturnAddressCommand<SuccessfulResult>
{
    /// <summary>
    /// Текст в формате csv.
    /// Первая строка - заголовки: id, address, type, name.
    /// 1. id - id переменной, заданный в описании устройства, 
    /// 2. address - присвоенный адрес в локальном устройстве,
    /// 3. type - тип переменной для регистров (Discrete ⇒ Discrete Input, Coil, Analog ⇒ Input Register, Holding Register),
    /// 4. name - имя тега.
    /// </summary>
    public required string TagMap { get; init; }

    /// <summary>
    /// Компонент локального устройства.
    /// </summary>
    public required Guid SlaveDeviceComponentUId { get; init; }

    /// <summary>
    /// Технический идентификатор внешнего устройства.
    /// </summary>
    public Guid ExternalDeviceUId { get; init; }

    /// <inheritdoc/>
    public LinkToDeviceCommand(ReturnAddressHeader<SuccessfulResult> header) : base(header) { }
}
