/*
 * One bit-level parameter: its value and default as text, an optional input-switch flag, and
 * BitNumber within BitmaskId.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

public class BitParameter : BaseParameter
{
    public string Value { get; init; }
    public string DefaultValue { get; init; }
    public bool? IsSwitchableAsInput { get; init; }
    public int BitmaskId { get; init; }
    public int BitNumber { get; init; }
}
