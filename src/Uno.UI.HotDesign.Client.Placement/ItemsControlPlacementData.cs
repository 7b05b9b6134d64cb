/*
 * Places an element among the items of an items control. The index is the element's own position
 * in Items or, for a drop, comes from the point measured vertically against the items that are
 * framework elements.
 */
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A place among the items of an items control.</summary>
internal sealed class ItemsControlPlacementData : PlacementData
{
	public ItemsControlPlacementData(FrameworkElement element)
		: base(element.Parent as ItemsControl, (element.Parent as ItemsControl)?.Items.IndexOf(element) ?? 0)
	{
	}

	public ItemsControlPlacementData(ItemsControl itemsControl, Point point, PointerMovement pointerMovement, FrameworkElement uiHostElement)
		: base(itemsControl, IndexAt(itemsControl.Items.OfType<FrameworkElement>(), point, horizontal: false, uiHostElement))
	{
	}

	protected override bool Insert(FrameworkElement element, IObjectDescriptor? objectDescriptor)
	{
		var items = ((ItemsControl)Container!).Items;
		// Min clamps an index beyond the item count to the end, so the insert never goes out of
		// range.
		items.Insert(Math.Min(Index, items.Count), element);
		return true;
	}
}
