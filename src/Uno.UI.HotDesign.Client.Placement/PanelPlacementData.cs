/*
 * Places an element among a panel's children in their order. The index is the element's current
 * one, or for a drop is computed from the point, measured horizontally only for a horizontal stack
 * panel.
 */
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A place among the children of a panel, in their order.</summary>
internal class PanelPlacementData : PlacementData
{
	public PanelPlacementData(FrameworkElement element)
		: base(element.Parent as Panel, (element.Parent as Panel)?.Children.IndexOf(element) ?? 0)
	{
	}

	public PanelPlacementData(Panel panel, Point point, PointerMovement pointerMovement, FrameworkElement uiHostElement)
		: base(panel, IndexAt(panel.Children.OfType<FrameworkElement>(), point, panel is StackPanel { Orientation: Orientation.Horizontal }, uiHostElement))
	{
	}

	protected override bool Insert(FrameworkElement element, IObjectDescriptor? objectDescriptor)
	{
		var children = ((Panel)Container!).Children;
		// Min clamps the index to the child count: index 4 with 2 children inserts at 2.
		children.Insert(Math.Min(Index, children.Count), element);
		return true;
	}
}
