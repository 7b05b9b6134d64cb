namespace Uno.UI.HotDesign.Metadata;

/// <summary>Puts a control of the app in the toolbox, with the XAML that creates it (one entry per attribute).</summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public sealed class ToolboxItemAttribute : Attribute
{
	public string? DisplayName { get; set; }

	public string? Xaml { get; set; }

	/// <summary>The XML namespace prefixes used by <see cref="Xaml"/>, with their values at the same index of <see cref="NamespaceValues"/>.</summary>
	public string[]? NamespaceAliases { get; set; }

	public string[]? NamespaceValues { get; set; }
}
