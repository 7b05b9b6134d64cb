/*
 * Hit-tests the data templates of an element. For each of its data template properties whose value
 * is a DataTemplate, it looks for a content presenter showing that same template instance, and
 * reports the first one whose bounds contain the point and that has a visual child.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;

namespace Uno.UI.HotDesign;

internal static partial class FrameworkElementExtensions
{
	/// <summary>
	/// Finds, under <paramref name="point"/> (in <paramref name="rootElement"/>'s space), the content that a data template property of
	/// <paramref name="element"/> (e.g. an ItemTemplate) produced: the template's owner, its property and the content's root.
	/// </summary>
	public static bool TryGetTemplateAtPoint(
		FrameworkElement element,
		FrameworkElement rootElement,
		Point point,
		IObjectDescriptor objectDescriptor,
		out ElementIdentifier? templatedParentId,
		out PropertyName? templatedParentPropertyName,
		out Type? templatedParentPropertyType,
		[NotNullWhen(true)] out IProperty? templatedProperty,
		out DependencyObject? templateElement)
	{
		// Properties are tried in the order the descriptor gives, and the first hit returns, so an
		// earlier template property wins over a later one.
		foreach (var property in element.GetDataTemplateProperties(objectDescriptor))
		{
			if (property.GetValue(element) is not DataTemplate template)
			{
				continue;
			}

			// Presenters are matched by template instance, and the search includes the element
			// itself.
			foreach (var presenter in element.GetContentPresenters().Where(p => p.ContentTemplate == template))
			{
				// The point must be in rootElement's space. For example, a presenter at offset
				// (10,20) of size 100x30 gives Rect(10,20,100,30), and (50,40) is inside it.
				var bounds = presenter.TransformToVisual(rootElement).TransformBounds(new Rect(0, 0, presenter.ActualWidth, presenter.ActualHeight));
				// A presenter with no visual child yet has no generated content, so it is skipped.
				if (bounds.Contains(point) && VisualTreeHelper.GetChildrenCount(presenter) > 0)
				{
					templatedParentId = element.ToElementIdentifier();
					templatedParentPropertyName = property.Metadata.Name;
					templatedParentPropertyType = typeof(DataTemplate);
					templatedProperty = property;
					templateElement = VisualTreeHelper.GetChild(presenter, 0);
					return true;
				}
			}
		}

		// On failure every out value is reset to null.
		templatedParentId = null;
		templatedParentPropertyName = null;
		templatedParentPropertyType = null;
		templatedProperty = null;
		templateElement = null;
		return false;
	}
}
