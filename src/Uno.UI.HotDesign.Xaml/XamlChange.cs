using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// A change to the XAML of the element whose shadow id is <see cref="FileLocationIdentifier"/> ("file#id"),
/// applied by the shadow XAML DOM (<see cref="UpdateXamlAction"/> tells which of the other members it uses).
/// </summary>
internal sealed record XamlChange(string FileLocationIdentifier, UpdateSourceAction UpdateXamlAction)
{
	public PropertyName PropertyName { get; init; } = new();
	public string? PropertyValue { get; init; }
	public PropertyType PropertyType { get; init; }
	public IReadOnlyDictionary<string, string>? Namespaces { get; init; }
	/// <summary>The element to add as a child (AddChild).</summary>
	public string ElementName { get; init; } = string.Empty;
	/// <summary>The new index of the element among its parent's children (MoveChild).</summary>
	public string NewIndex { get; init; } = "-1";
	public string Xaml { get; init; } = string.Empty;
	/// <summary>Where to insert <see cref="Xaml"/>: -1 appends.</summary>
	public int InsertIndex { get; init; } = -1;
	/// <summary>The property (element) that receives <see cref="Xaml"/>; empty for the content.</summary>
	public string CollectionPropertyName { get; init; } = string.Empty;
	/// <summary>The running app must be hot reloaded to show the change.</summary>
	public bool RequiresHotReload { get; init; }

	public static XamlChange SetProperty(string location, PropertyName propertyName, string? value, IReadOnlyDictionary<string, string>? namespaces, PropertyType propertyType)
		=> new(location, UpdateSourceAction.SetValue) { PropertyName = propertyName, PropertyValue = value, Namespaces = namespaces, PropertyType = propertyType };

	public static XamlChange DeleteProperty(string location, PropertyName propertyName, PropertyType propertyType)
		=> new(location, UpdateSourceAction.RemoveValue) { PropertyName = propertyName, PropertyType = propertyType };

	/// <summary>Adds <paramref name="xaml"/> to the content of the element.</summary>
	public static XamlChange AddXaml(string location, string xaml, IReadOnlyDictionary<string, string>? namespaces)
		=> new(location, UpdateSourceAction.AddXaml) { Xaml = xaml, Namespaces = namespaces };

	/// <summary>Adds <paramref name="xaml"/> at <paramref name="insertIndex"/> in <paramref name="propertyName"/> of the element (in its content when it is the content property).</summary>
	public static XamlChange AddXaml(string location, string xaml, int insertIndex, PropertyName? propertyName, bool isContentProperty, bool requiresHotReload, IReadOnlyDictionary<string, string>? namespaces)
		=> new(location, UpdateSourceAction.AddXaml)
		{
			Xaml = xaml,
			InsertIndex = insertIndex,
			CollectionPropertyName = isContentProperty ? string.Empty : propertyName?.Name ?? string.Empty,
			PropertyType = isContentProperty ? PropertyType.Content : PropertyType.Normal,
			RequiresHotReload = requiresHotReload,
			Namespaces = namespaces,
		};

	public static XamlChange ReplaceElement(string location, string xaml)
		=> new(location, UpdateSourceAction.ReplaceXaml) { Xaml = xaml };
}
