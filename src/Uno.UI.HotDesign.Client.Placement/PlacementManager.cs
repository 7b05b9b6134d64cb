using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

internal sealed class PlacementManager
{
	/// <summary>
	/// Get the correct <see cref="IPlacementData"/> handler for the passed <see cref="FrameworkElement"/> from it's parent.
	/// </summary>
	public static IPlacementData? GetElementPlacement(FrameworkElement element)
	{
		// Returns null when the element is null or its parent is not a FrameworkElement. Canvas,
		// Grid and StackPanel derive from Panel, so their arms must stay ahead of the Panel arm to
		// get their specific handlers.
		return
			element?.Parent is FrameworkElement parent
				? parent switch
				{
					Canvas canvas => new CanvasPlacementData(element),
					ContentControl cc => new ContentElementPlacementData(element),
					Grid grid => new GridPlacementData(element),
					StackPanel s => new StackPanelPlacementData(element),
					Panel p => new PanelPlacementData(element),
					ItemsControl i => new ItemsControlPlacementData(element),
					_ => new ContentAttributePlacementData(element),
				}
				: null;
	}

	/// <summary>
	/// Get the correct <see cref="IPlacementData"/> handler for the passed container.
	/// </summary>
	public static IPlacementData? GetPlacementAtPosition(
		FrameworkElement? container,
		Point point,
		Point dragElementPointerOffset,
		PointerMovement pointerMovement,
		FrameworkElement uiHostElement)
		=> container switch
		{
			null => null,
			Canvas canvas => new CanvasPlacementData(canvas, point, uiHostElement),
			ContentControl cc => new ContentElementPlacementData(cc, point, uiHostElement),
			Grid grid => new GridPlacementData(grid, point, uiHostElement),
			StackPanel stackPanel => new StackPanelPlacementData(stackPanel, point, pointerMovement, uiHostElement),
			Panel p => new PanelPlacementData(p, point, pointerMovement, uiHostElement),
			ItemsControl itemsControl => new ItemsControlPlacementData(itemsControl, point, pointerMovement, uiHostElement),
			Border b => new BorderPlacementData(b),
			_ => new ContentAttributePlacementData(container, point, uiHostElement),
		};

	/// <summary>
	/// Move the element from <paramref name="targetElement"/> to <paramref name="overLocation" />
	/// </summary>
	/// <param name="objectDescriptor"><see cref="IObjectDescriptor"/> of the element being moved</param>
	/// <param name="targetElement">The <see cref="FrameworkElement"/> currently containing the element</param>
	/// <param name="element">The <see cref="FrameworkElement"/> being moved</param>
	/// <param name="overLocation">The <see cref="IPlacementData"/> describing the target location</param>
	public static bool TryMoveElement(IObjectDescriptor objectDescriptor, FrameworkElement targetElement, FrameworkElement? element, IPlacementData overLocation, PointerMovement pointerMovement)
	{
		// This is a reference comparison. A different container means a cross-container move; the
		// same container means the element is only moved within it.
		if (overLocation.Container != targetElement)
		{
			// Keep the current container before targetElement is overwritten, since it is passed
			// on as the source of the move.
			var currentContainer = targetElement;
			targetElement = overLocation.Container;

			// A placement without a container cannot receive the element, so the move fails.
			return targetElement is null
				? false
				: overLocation.TryMoveElementToOtherContainer(objectDescriptor, element, currentContainer);
		}
		else
		{
			return overLocation.TryMoveElementInsideContainer(element, pointerMovement);
		}
	}
}
