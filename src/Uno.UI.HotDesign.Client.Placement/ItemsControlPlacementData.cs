using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A placement among the items of a list.</summary>
internal sealed class ItemsControlPlacementData : PlacementData
{
	public ItemsControlPlacementData(FrameworkElement element)
		: base(element.Parent as ItemsControl, (element.Parent as ItemsControl)?.Items.IndexOf(element) ?? -1)
	{
	}

	public ItemsControlPlacementData(ItemsControl itemsControl, Point point, PointerMovement pointerMovement, FrameworkElement uiHostElement)
		: base(itemsControl, itemsControl.ItemsPanelRoot is { } panel ? IndexAt(panel, point, uiHostElement, panel is StackPanel { Orientation: Orientation.Horizontal }) : itemsControl.Items.Count)
	{
	}
}
