/*
 * Picks the element under a point from a root element's design hierarchy. TryGetElementAtPoint
 * converts the point to window coordinates and first keeps any selected element whose frame
 * contains it. Otherwise it builds the hierarchy through IHierarchyLogic and gets the containing
 * elements in depth-first order from GetElementsFromHierarchyAtPoint.
 */
#nullable enable

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Windows.Foundation;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Client.Abstractions;

namespace Uno.UI.HotDesign;

internal static class PointExtensions
{
	public static bool TryGetElementAtPoint(this Point point, IHierarchyLogic hierarchyLogic, FrameworkElement rootElement, [NotNullWhen(true)] out FrameworkElement? foundElement, IReadOnlyList<FrameworkElement>? currentSelection = null, bool selectPrevious = false)
	{
		currentSelection ??= [];
		// The point must be converted before any IsInside test, or a point relative to an offset
		// root would miss.
		point = rootElement.TransformToVisual(null).TransformPoint(point); // the frames are in window coordinates
		foundElement = null;
		if (!selectPrevious)
		{
			foundElement = currentSelection.FirstOrDefault(e => point.IsInside(e.GetFrame()));
			if (foundElement is not null)
			{
				return true;
			}
		}

		ElementHierarchyItem? hierarchy = hierarchyLogic.CreateHierarchy(rootElement, [.. currentSelection.Select(e => e.ToElementIdentifier())]);
		if (hierarchy == null)
		{
			foundElement = null;
			return false;
		}

		List<FrameworkElement> flattenedHierarchy = new List<FrameworkElement>();
		flattenedHierarchy.AddRange(point.GetElementsFromHierarchyAtPoint(rootElement, hierarchy));
		IReadOnlyList<FrameworkElement> elementsAtPoint = flattenedHierarchy;

		FrameworkElement? lastElement = null;
		FrameworkElement? nextLastElement = null;
		// Without selectPrevious the last listed element wins; with it, the element listed just
		// before the first selected one wins. Example: with [A,B,C] and B selected the result is
		// A; with A selected the selection is cleared and C is returned.
		foreach (var element2 in elementsAtPoint)
		{
			nextLastElement = lastElement;
			lastElement = element2;
			if (selectPrevious && currentSelection.Contains(element2))
			{
				if (nextLastElement is not null)
				{
					lastElement = nextLastElement;
					break;
				}
				else
				{
					currentSelection = [];
				}
			}
		}

		foundElement = lastElement;
		return foundElement is not null;
	}

	private static IEnumerable<FrameworkElement> GetElementsFromHierarchyAtPoint(this Point cursorPoint, FrameworkElement root, ElementHierarchyItem hierarchyItem)
	{
		var results = new List<FrameworkElement>();
		// A non-matching item prunes its whole subtree, including items with null Children or no
		// existing element.
		if (
			cursorPoint.IsInside(hierarchyItem.Frame)
			&& hierarchyItem.Children is not null
			&& hierarchyItem.IsExistingElement(root) is { } item
		)
		{
			results.Add(item);
			foreach (var child in hierarchyItem.Children)
			{
				results.AddRange(cursorPoint.GetElementsFromHierarchyAtPoint(root, child));
			}
		}

		return results;
	}
}
