/*
 * General parameter message: value and default as text, an optional input-switch flag, a numeric
 * Id and a typed child list. ChildrenParameters takes over from the obsolete Children and
 * IsBitMask, and may mix Parameter and BitParameter entries because both derive from
 * BaseParameter.
 */
using System.Collections.Immutable;

namespace EditorModule.Messages;

/// <summary> Параметр </summary>
public partial class Parameter : BaseParameter
{
    /// <summary> Значение ( все параметры представлены строкой ) </summary>
    public string Value { get; init; }

    /// <summary> Значение по умолчанию </summary>
    public string DefaultValue { get; init; }

    /// <summary> Параметры, относящие к текущему как к битовой строке </summary>
    [Obsolete("см. ChildrenParameters")]
    public IReadOnlyCollection<Parameter> Children { get; init; }

    /// <summary> Параметр - битовая строка </summary>
    [Obsolete]
    public bool IsBitMask { get; init; }

    /// <summary>
    /// Left unset it is a default array, so check IsDefault before enumerating.
    /// </summary>
    public ImmutableArray<BaseParameter> ChildrenParameters { get; init; }
}
