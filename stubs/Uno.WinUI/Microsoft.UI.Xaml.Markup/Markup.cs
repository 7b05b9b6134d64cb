// Stand-in for Uno Platform's XAML markup support (Microsoft.UI.Xaml.Markup): name scopes, component holders and value conversion, written from the calls in src/.
using System.Globalization;
using Microsoft.UI.Xaml.Media;

namespace Microsoft.UI.Xaml.Markup;

public interface INameScope
{
	object? FindName(string name);
	void RegisterName(string name, object scopedElement);
	void UnregisterName(string name);
}

/// <summary>Uno's holder of a named component of generated XAML code.</summary>
public sealed class ComponentHolder
{
	public ComponentHolder() { }
	public ComponentHolder(bool isWeak) { }
	public ComponentHolder(bool InitializeImmediately = false, bool isWeak = false, bool isRoot = false, bool canBeReused = false, bool isStaticResource = false,
		bool isApplicationScoped = false, bool isStronglyReferenced = false, bool supportsUpdate = false) { }

	public object? Instance { get; set; }
}

public static class XamlBindingHelper
{
	/// <summary>Converts <paramref name="value"/> (often a string from XAML) to <paramref name="type"/>.</summary>
	public static object? ConvertValue(Type type, object? value)
	{
		if (value is null || type.IsInstanceOfType(value))
		{
			return value;
		}
		type = Nullable.GetUnderlyingType(type) ?? type;
		if (value is string text)
		{
			return XamlReader.ConvertFromString(type, text);
		}
		if (type == typeof(string))
		{
			return value.ToString();
		}
		if (value is Windows.UI.Color color && type.IsAssignableFrom(typeof(SolidColorBrush)))
		{
			return new SolidColorBrush(color);
		}
		if (value is IConvertible && (type.IsPrimitive || type == typeof(decimal)))
		{
			return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
		if (type.IsEnum && value is IConvertible)
		{
			return Enum.ToObject(type, value);
		}
		if (type == typeof(Thickness) && value is double d)
		{
			return new Thickness(d);
		}
		if (type == typeof(CornerRadius) && value is double r)
		{
			return new CornerRadius(r);
		}
		if (type == typeof(GridLength) && value is double g)
		{
			return new GridLength(g);
		}
		return value;
	}
}
