using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A placement at <see cref="Index"/> in the content of <see cref="Container"/>.</summary>
internal abstract class PlacementData(FrameworkElement? container, int index) : IPlacementData
{
	public FrameworkElement? Container { get; } = container;

	public int Index { get; } = index;

	public virtual bool TryMoveElementInsideContainer(FrameworkElement? element, PointerMovement pointerMovement) => false;

	/// <summary>Takes the element out of the content of <paramref name="currentContainer"/> and puts it at <see cref="Index"/> in the content of <see cref="Container"/>.</summary>
	public bool TryMoveElementToOtherContainer(IObjectDescriptor objectDescriptor, FrameworkElement? element, FrameworkElement currentContainer)
	{
		if (element is null || Container is null
			|| currentContainer.GetContentProperty(objectDescriptor) is not { } from
			|| Container.GetContentProperty(objectDescriptor) is not { } to
			|| !(from.GetRawValue(currentContainer) is IList<UIElement> items ? items.Remove(element) : from.TryClearValue(currentContainer)))
		{
			return false;
		}
		if (to.GetRawValue(Container) is IList<UIElement> children)
		{
			children.Insert(Math.Clamp(Index, 0, children.Count), element);
			return true;
		}
		return to.TrySetValue(Container, element);
	}

	public virtual string CompleteXamlIfNeeded(string xaml) => xaml;

	public virtual PlacementIdentifier ToPlacementIdentifier() => new() { Container = Container!.ToElementIdentifier(), Index = Index };

	/// <summary>The index before the first child whose center comes after <paramref name="point"/> (in <paramref name="uiHostElement"/>'s coordinates).</summary>
	protected static int IndexAt(Panel panel, Point point, FrameworkElement uiHostElement, bool horizontal)
	{
		return panel.Children.OfType<FrameworkElement>().TakeWhile(child =>
		{
			var center = child.TransformToVisual(uiHostElement).TransformPoint(new Point(child.ActualWidth / 2, child.ActualHeight / 2));
			return horizontal ? center.X < point.X : center.Y < point.Y;
		}).Count();
	}

	/// <summary>The point of <paramref name="uiHostElement"/> in the coordinates of the container.</summary>
	protected Point ToContainer(Point point, FrameworkElement uiHostElement) => uiHostElement.TransformToVisual(Container).TransformPoint(point);
}
