using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign;

internal static class StyleExtensions
{
	/// <summary>The style of the element, if it has one.</summary>
	public static IEnumerable<Style> Enumerate(this FrameworkElement element)
		=> element.Style is { } style ? [style] : [];

	/// <summary>The style and the styles it is based on, from itself to its first base.</summary>
	public static IEnumerable<Style> Enumerate(this Style style)
	{
		for (Style? current = style; current is not null; current = current.BasedOn)
		{
			yield return current;
		}
	}
}
