using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A place among the children of a stack panel, along its orientation.</summary>
internal sealed class StackPanelPlacementData : PanelPlacementData
{
	public StackPanelPlacementData(FrameworkElement element) : base(element)
	{
	}

	public StackPanelPlacementData(StackPanel stackPanel, Point point, PointerMovement pointerMovement, FrameworkElement uiHostElement)
		: base(stackPanel, point, pointerMovement, uiHostElement)
	{
	}
}
