using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Extensions;

internal static class ContainerExtensions
{
	/// <summary>
	/// The deepest element of <paramref name="rootElement"/> under <paramref name="point"/> (in the overlay's space) that can take
	/// children and is a <paramref name="containerType"/>, leaving out the dragged element; else the current target.
	/// </summary>
	public static FrameworkElement? GetContainer(
		this Point point,
		IObjectDescriptor objectDescriptor,
		FrameworkElement rootElement,
		FrameworkElement overlay,
		FrameworkElement? previewElement,
		FrameworkElement? targetElement,
		Type containerType)
	{
		var rootPoint = overlay.TransformToVisual(rootElement).TransformPoint(point);
		return Find(rootElement) ?? targetElement;

		FrameworkElement? Find(FrameworkElement element)
		{
			if (element == previewElement || element == overlay || element.Visibility == Visibility.Collapsed
				|| !element.TransformToVisual(rootElement).TransformBounds(new Rect(0, 0, element.ActualWidth, element.ActualHeight)).Contains(rootPoint))
			{
				return null;
			}

			for (var i = VisualTreeHelper.GetChildrenCount(element) - 1; i >= 0; i--)
			{
				if (VisualTreeHelper.GetChild(element, i) is FrameworkElement child && Find(child) is { } found)
				{
					return found;
				}
			}

			return containerType.IsInstanceOfType(element)
				&& element.GetDropTargetType(objectDescriptor) != Uno.UI.HotDesign.Models.DropTargetType.None
				? element
				: null;
		}
	}
}
