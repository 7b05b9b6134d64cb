using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client;

internal static class ResponsiveExtensionHelper
{
	/// <summary>The value of one width of a responsive value, for a property of type <paramref name="type"/>: the resource it names, looked up from <paramref name="rootElement"/>, or its text converted.</summary>
	public static object? ConvertResponsiveValue(PropertyValueBase? value, Type type, FrameworkElement rootElement)
		=> value switch
		{
			SinglePropertyValue single => XamlBindingHelper.ConvertValue(type, single.UntypedValue),
			ResourcePropertyValue resource => ResourceHelper.GetResourceDetails(rootElement, [])
				.Concat(ResourceHelper.AppResourceDetails)
				.FirstOrDefault(r => r.Key == resource.ResourceName)?.ResourceValue,
			_ => null,
		};
}
