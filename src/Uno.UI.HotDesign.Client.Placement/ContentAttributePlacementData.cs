/*
 * Places an element in the content property of a container, found through the element's object
 * descriptor, at index zero.
 */
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>The XAML content property of another kind of container.</summary>
internal sealed class ContentAttributePlacementData : PlacementData
{
	public ContentAttributePlacementData(FrameworkElement element) : base(element.Parent as FrameworkElement, 0)
	{
	}

	public ContentAttributePlacementData(FrameworkElement container, Point point, FrameworkElement uiHostElement) : base(container, 0)
	{
	}

	/// <summary>
	/// Returns false in three cases: no descriptor is given, the container has no content property
	/// for it, or TrySetValue refuses the element.
	/// </summary>
	protected override bool Insert(FrameworkElement element, IObjectDescriptor? objectDescriptor)
		=> objectDescriptor is not null && Container!.GetContentProperty(objectDescriptor) is { } content && content.TrySetValue(Container, element);
}
