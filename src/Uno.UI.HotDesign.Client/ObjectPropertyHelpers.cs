using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Client;

internal static class ObjectPropertyHelpers
{
	/// <summary>
	/// Sets the property <paramref name="propertyName"/> of <paramref name="element"/> to <paramref name="value"/>, converted to the property's type;
	/// with <paramref name="handleStyleResource"/>, a {StaticResource}/{ThemeResource} text gives the resource, looked up from the element.
	/// </summary>
	public static Task UpdatePropertyIntoLocation(UIElement element, string propertyName, XamlPropertyValue value, bool handleStyleResource)
	{
		var newValue = value.Value;
		if (handleStyleResource && newValue is string text && new XamlValue(text).ToPropertyValue() is ResourcePropertyValue resource && element is FrameworkElement frameworkElement)
		{
			newValue = ResourceHelper.GetResourceDetails(frameworkElement, []).Concat(ResourceHelper.AppResourceDetails).FirstOrDefault(r => r.Key == resource.ResourceName)?.ResourceValue;
		}
		if (element.GetType().GetProperty(propertyName) is { CanWrite: true } property)
		{
			property.SetValue(element, XamlBindingHelper.ConvertValue(property.PropertyType, newValue));
		}
		return Task.CompletedTask;
	}
}
