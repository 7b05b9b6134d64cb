using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.Toolkit.Extensions;

namespace Uno.UI.HotDesign;

/// <summary>Walks of the visual tree.</summary>
internal static class DependencyObjectExtensions
{
	/// <summary>The object itself when it is a framework element, else its nearest framework element ancestor.</summary>
	public static FrameworkElement? GetNearestFrameworkElementAncestor(this DependencyObject element)
		=> element.AncestorsAndSelf().OfType<FrameworkElement>().FirstOrDefault();

	/// <summary>The content presenters in the visual tree of <paramref name="element"/> (itself included), in depth-first order.</summary>
	public static IEnumerable<ContentPresenter> GetContentPresenters(this FrameworkElement? element)
		=> element is null ? [] : DescendantsAndSelf(element).OfType<ContentPresenter>();

	/// <summary>The root of what the first content presenter of <paramref name="element"/> shows (e.g. the page a host displays).</summary>
	public static FrameworkElement? GetContentPresenterRootChild(this FrameworkElement? element)
		=> element.GetContentPresenters().FirstOrDefault() is { } presenter && VisualTreeHelper.GetChildrenCount(presenter) > 0
			? VisualTreeHelper.GetChild(presenter, 0) as FrameworkElement
			: null;

	/// <summary>The element itself or its first descendant (depth-first) of type <typeparamref name="T"/>.</summary>
	public static T? Find<T>(this DependencyObject element) where T : DependencyObject
		=> DescendantsAndSelf(element).OfType<T>().FirstOrDefault();

	/// <summary>The nearest visual ancestor of type <typeparamref name="T"/>.</summary>
	public static T? FindTreeVisualParent<T>(this DependencyObject element) where T : DependencyObject
		=> element.AncestorsAndSelf().Skip(1).OfType<T>().FirstOrDefault();

	private static IEnumerable<DependencyObject> DescendantsAndSelf(DependencyObject element)
	{
		yield return element;
		for (var i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
		{
			foreach (var descendant in DescendantsAndSelf(VisualTreeHelper.GetChild(element, i)))
			{
				yield return descendant;
			}
		}
	}
}
