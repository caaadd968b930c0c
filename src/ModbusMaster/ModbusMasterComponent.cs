/*
 * Obsolete Modbus master component; Tcp.MasterComponent, named in its Obsolete message, derives
 * from it and inherits its UniqueId.
 */
namespace EditorModule.Messages.ModbusMaster;

[Obsolete("см. Tcp.MasterComponent")]
public partial class ModbusMasterComponent : ProjectComponent
{
    /// <summary> Конструктор</summary>
    /// <param name="uniqueId">Уникальный идентификатор</param>
    [Obsolete("см. ModbusMasterComponent()")]
    public ModbusMasterComponent(Guid uniqueId) : base(uniqueId)
    {
    }

    /// <summary> Конструктор</summary>
    public ModbusMasterComponent()
    {
    }
}
