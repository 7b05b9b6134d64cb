/*
 * Places an element as the Content of a content control. Whatever content was there is replaced,
 * which is why the index is always zero.
 */
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>The content of a content control.</summary>
internal sealed class ContentElementPlacementData : PlacementData
{
	public ContentElementPlacementData(FrameworkElement element) : base(element.Parent as ContentControl, 0)
	{
	}

	public ContentElementPlacementData(ContentControl contentControl, Point point, FrameworkElement uiHostElement) : base(contentControl, 0)
	{
	}

	/// <summary>
	/// Setting Content cannot be refused here, so Insert always reports success.
	/// </summary>
	protected override bool Insert(FrameworkElement element, IObjectDescriptor? objectDescriptor)
	{
		((ContentControl)Container!).Content = element;
		return true;
	}
}
