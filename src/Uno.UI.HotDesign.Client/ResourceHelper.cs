using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Models;
using Uno.UI.Toolkit.Extensions;

namespace Uno.UI.HotDesign.Client;

/// <summary>The resources the property editors offer: those of the application, and those in reach of the selected elements.</summary>
internal static class ResourceHelper
{
	/// <summary>The resources of the application, its merged dictionaries and its theme dictionary for the current theme.</summary>
	public static IReadOnlyList<ResourceDetails> AppResourceDetails
		=> Application.Current?.Resources is { } resources ? [.. GetDetails(resources, Application.Current.RequestedTheme.ToString())] : [];

	/// <summary>The resources of the element, of the elements below it that are selected, and of their ancestors.</summary>
	public static IReadOnlyList<ResourceDetails> GetResourceDetails(FrameworkElement element, List<FrameworkElement> subSelection)
		=> [.. subSelection.Prepend(element)
			.SelectMany(e => e.AncestorsAndSelf().OfType<FrameworkElement>())
			.Distinct()
			.SelectMany(e => GetDetails(e.Resources, e.ActualTheme == ElementTheme.Dark ? "Dark" : "Light"))];

	/// <summary>
	/// Own entries come first, then the theme dictionary for the theme (or "Default" when that key
	/// is missing), marked IsThemeResource, then each merged dictionary the same way. A null value
	/// is typed as object; only a Style gets a TargetType.
	/// </summary>
	private static IEnumerable<ResourceDetails> GetDetails(ResourceDictionary dictionary, string theme)
		=> dictionary.Select(p => new ResourceDetails(p.Key?.ToString(), p.Value?.GetType() ?? typeof(object), (p.Value as Style)?.TargetType, p.Value))
			.Concat((dictionary.ThemeDictionaries.TryGetValue(theme, out var themed) || dictionary.ThemeDictionaries.TryGetValue("Default", out themed))
				&& themed is ResourceDictionary themeDictionary ? GetDetails(themeDictionary, theme).Select(d => d with { IsThemeResource = true }) : [])
			.Concat(dictionary.MergedDictionaries.SelectMany(d => GetDetails(d, theme)));
}
