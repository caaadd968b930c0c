// Stand-in for the URN type (UniformResourceName.Urn); not part of the library.
namespace UniformResourceName;

/// <summary> A uniform resource name, kept as its text. </summary>
public sealed record Urn(string Value);
