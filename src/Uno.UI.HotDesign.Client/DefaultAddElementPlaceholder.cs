namespace Uno.UI.HotDesign.Client;

/// <summary>The place where elements can be added to a parent (of type <see cref="AncestorType"/>, <see cref="AncestorLevel"/> levels up), in its property <see cref="PropertyName"/>.</summary>
internal sealed class DefaultAddElementPlaceholder : Control
{
	public Type? AncestorType { get; set; }

	public int AncestorLevel { get; set; }

	public bool AllowMultipleItems { get; set; }

	public string? PropertyName { get; set; }
}
