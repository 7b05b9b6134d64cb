using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A placement among the children of a panel.</summary>
internal class PanelPlacementData : PlacementData
{
	public PanelPlacementData(FrameworkElement element)
		: base(element.Parent as Panel, (element.Parent as Panel)?.Children.IndexOf(element) ?? -1)
	{
	}

	public PanelPlacementData(Panel panel, Point point, PointerMovement pointerMovement, FrameworkElement uiHostElement)
		: this(panel, IndexAt(panel, point, uiHostElement, horizontal: false))
	{
	}

	protected PanelPlacementData(Panel panel, int index)
		: base(panel, index)
	{
	}

	public override bool TryMoveElementInsideContainer(FrameworkElement? element, PointerMovement pointerMovement)
	{
		if (element is null || Container is not Panel panel || panel.Children.IndexOf(element) < 0)
		{
			return false;
		}
		var from = panel.Children.IndexOf(element);
		panel.Children.Move((uint)from, (uint)Math.Clamp(Index > from ? Index - 1 : Index, 0, panel.Children.Count - 1));
		return true;
	}
}
