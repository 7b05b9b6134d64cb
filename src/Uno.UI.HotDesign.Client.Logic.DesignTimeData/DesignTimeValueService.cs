/*
 * Keeps a list of design-time entries for each element identifier. Each entry holds the property,
 * the value as given, and the value to restore. Setting applies the value through the property and
 * records an entry. Clearing writes the stored original back, or clears the property when it had
 * none. An identifier's list exists only while it has entries.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Client.Logic.DesignTimeData;

/// <summary>
/// The design-time values (d: properties) set on the elements of the running app. Each keeps the value it replaced (or that the
/// property was not set), so that clearing it restores the element as its XAML made it.
/// </summary>
internal sealed class DesignTimeValueService : IDesignTimeValueService
{
	private readonly Dictionary<ElementIdentifier, List<Entry>> _values = new();

	public static DesignTimeValueService Default { get; } = new();

	public bool HasDesignValues => _values.Count > 0;

	public IEnumerable<(ElementIdentifier objectId, IReadOnlyList<(IProperty property, object value)> values)> AllDesignValues()
		=> [.. _values.Select(p => (p.Key, (IReadOnlyList<(IProperty, object)>)[.. p.Value.Select(e => (e.Property, e.Value))]))];

	public IReadOnlyList<(IProperty Property, object Value)> GetDesignTimeValues(ElementIdentifier elementId)
		=> _values.TryGetValue(elementId, out var entries) ? [.. entries.Select(e => (e.Property, e.Value))] : [];

	public bool SetDesignTimeValue(FrameworkElement element, IProperty property, object value)
	{
		// XAML values are converted to the property's type before they are applied. The entry
		// keeps the value as given, so AllDesignValues returns the XamlValue.
		var runtimeValue = value is XamlValue xamlValue ? XamlBindingHelper.ConvertValue(property.Metadata.Type, xamlValue.Value) : value;
		var id = element.ToElementIdentifier();
		var entries = _values.TryGetValue(id, out var list) ? list : _values[id] = [];
		var previous = entries.Find(e => e.Property.Metadata.Name == property.Metadata.Name);
		// A second set on the same property keeps the first entry's original, so clearing restores
		// the value from before any design-time edit.
		var original = previous?.Original ?? (IsSet(element, property) ? property.GetValue(element) : DependencyProperty.UnsetValue);

		if (!property.TrySetValue(element, runtimeValue))
		{
			// Removes the list created above for a new identifier when its first set fails.
			if (entries.Count == 0)
			{
				_values.Remove(id);
			}
			return false;
		}

		entries.Remove(previous!);
		entries.Add(new(property, value, original));
		return true;
	}

	public bool ClearDesignTimeValue(DependencyObject element, IProperty property)
	{
		var id = element.ToElementIdentifier();
		if (!_values.TryGetValue(id, out var entries) || entries.Find(e => e.Property.Metadata.Name == property.Metadata.Name) is not { } entry)
		{
			return false;
		}

		_ = entry.Original == DependencyProperty.UnsetValue ? property.TryClearValue(element) : property.TrySetValue(element, entry.Original);
		entries.Remove(entry);
		if (entries.Count == 0)
		{
			_values.Remove(id);
		}
		return true;
	}

	/// <summary>
	/// Drops every entry without writing the originals back to the elements.
	/// </summary>
	public void ClearAll() => _values.Clear();

	private static bool IsSet(FrameworkElement element, IProperty property)
		=> property is not IDependencyProperty dependencyProperty || dependencyProperty.IsLocalValueSet(element);

	private sealed record Entry(IProperty Property, object Value, object? Original);
}
