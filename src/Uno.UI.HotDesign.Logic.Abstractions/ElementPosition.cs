namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>The index of an element among the children of its parent.</summary>
internal sealed record ElementPosition(int ValueAsInt);
