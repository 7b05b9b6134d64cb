using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A placement in the content property of an element of another kind.</summary>
internal sealed class ContentAttributePlacementData : PlacementData
{
	public ContentAttributePlacementData(FrameworkElement element)
		: base(element.Parent as FrameworkElement, 0)
	{
	}

	public ContentAttributePlacementData(FrameworkElement? container, Point point, FrameworkElement uiHostElement)
		: base(container, 0)
	{
	}
}
