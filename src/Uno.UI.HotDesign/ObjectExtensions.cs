using System.Globalization;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Registrations;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign;

internal static class ObjectExtensions
{
	private static readonly DependencyProperty XUidProperty = DependencyProperty.RegisterAttached("XUid", typeof(string), typeof(ObjectExtensions), new PropertyMetadata(null));

	/// <summary>The value as written in XAML: text for the known XAML types and the simple values, an element for the other objects.</summary>
	public static XamlValue GetXamlRepresentation(this object? value)
		=> value switch
		{
			null => XamlValue.NullValue,
			string text => new(text),
			_ when KnownXamlTypeConverter.Default.TryConvertToString(value, out var text) => new(text),
			IFormattable formattable when value.GetType().IsValueType => new(formattable.ToString(null, CultureInfo.InvariantCulture)),
			_ when value.GetType().IsValueType => new(value.ToString() ?? string.Empty),
			_ => XamlValue.FromComplexObject(value, value.GetType()),
		};

	/// <summary>Whether the object can have an x:Uid (the objects with dependency properties).</summary>
	public static bool IsXUidProvider(this object? owner) => owner is DependencyObject;

	public static bool TryGetXUid(this object? owner, out string? value)
	{
		value = (owner as DependencyObject)?.GetValue(XUidProperty) as string;
		return value is not null;
	}

	public static bool TrySetXUid(this object? owner, string? value)
	{
		if (owner is not DependencyObject dependencyObject)
		{
			return false;
		}
		dependencyObject.SetValue(XUidProperty, value);
		return true;
	}
}
