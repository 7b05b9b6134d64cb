using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign.Client;

/// <summary>The XAML of the stories made from a type or a resource.</summary>
internal static class StoryXamlExtensions
{
	/// <summary>The XAML of a new element of the type, with <paramref name="namespaces"/> and the one its prefix needs.</summary>
	public static string GetElementXaml(this Type type, IReadOnlyDictionary<string, string> namespaces, out IReadOnlyDictionary<string, string> updatedNamespaces)
	{
		var xaml = XamlValue.FromComplexObject(type, type);
		updatedNamespaces = (xaml.Namespaces ?? new Dictionary<string, string>())
			.Concat(namespaces)
			.GroupBy(n => n.Key)
			.ToDictionary(g => g.Key, g => g.First().Value);
		return xaml.Value;
	}

	/// <summary>The markup that references the resource ({StaticResource Key} or {ThemeResource Key}).</summary>
	public static string GetResourceXamlValue(this ResourceDetails resource)
		=> new ResourcePropertyValue(resource.Key ?? string.Empty, resource.IsThemeResource).ToXamlValue().Value;
}
