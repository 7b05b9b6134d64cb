namespace Uno.UI.HotDesign.Client;

/// <summary>A value to set on a property, as an object or the text XAML gives.</summary>
internal sealed record XamlPropertyValue(object? Value)
{
	public static XamlPropertyValue From(object? value) => new(value);
}
