// Own copy of the Windows Community Toolkit's visual tree helpers (Uno.UI.HotDesign.CommunityToolkit), as the designer calls them.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace Uno.UI.HotDesign.CommunityToolkit;

internal static class DependencyObjectExtensions
{
	/// <summary>The first descendant of <paramref name="element"/> of type <typeparamref name="T"/>, depth first.</summary>
	public static T? FindDescendant<T>(this DependencyObject element)
		where T : DependencyObject
	{
		var count = VisualTreeHelper.GetChildrenCount(element);
		for (var i = 0; i < count; i++)
		{
			var child = VisualTreeHelper.GetChild(element, i);
			if (child is T found)
			{
				return found;
			}
			if (child.FindDescendant<T>() is { } descendant)
			{
				return descendant;
			}
		}
		return null;
	}

	/// <summary>The nearest ancestor of <paramref name="element"/> of type <typeparamref name="T"/>.</summary>
	public static T? FindAscendant<T>(this DependencyObject element)
		where T : DependencyObject
	{
		for (var parent = VisualTreeHelper.GetParent(element); parent is not null; parent = VisualTreeHelper.GetParent(parent))
		{
			if (parent is T found)
			{
				return found;
			}
		}
		return null;
	}
}
