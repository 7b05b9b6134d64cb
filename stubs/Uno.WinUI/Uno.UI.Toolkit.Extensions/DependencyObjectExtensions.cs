// Stand-in for Uno's visual tree walking extensions (Uno.UI.Toolkit.Extensions), written from the calls in src/.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace Uno.UI.Toolkit.Extensions;

public static class DependencyObjectExtensions
{
	/// <summary>The element, then its visual parents up to the root.</summary>
	public static IEnumerable<DependencyObject> AncestorsAndSelf(this DependencyObject element)
	{
		for (DependencyObject? current = element; current is not null; current = VisualTreeHelper.GetParent(current))
		{
			yield return current;
		}
	}
}
