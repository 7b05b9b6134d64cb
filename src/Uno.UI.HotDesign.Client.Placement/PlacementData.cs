using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A place at an index of a container; the kinds of containers add what else places an element in them.</summary>
internal abstract class PlacementData(FrameworkElement? container, int index) : IPlacementData
{
	public FrameworkElement? Container { get; } = container;

	public int Index { get; protected set; } = index;

	public virtual string CompleteXamlIfNeeded(string xaml) => xaml;

	public virtual PlacementIdentifier ToPlacementIdentifier() => new() { Container = Container.ToElementIdentifier(), Index = Index };

	public bool TryMoveElementToOtherContainer(IObjectDescriptor objectDescriptor, FrameworkElement? element, FrameworkElement currentContainer)
	{
		// An element can't go inside itself; if it can't leave its parent, it stays where it was.
		if (element is null || Container is null || element == Container || !Detach(element))
		{
			return false;
		}
		return Insert(element, objectDescriptor);
	}

	public virtual bool TryMoveElementInsideContainer(FrameworkElement? element, PointerMovement pointerMovement)
	{
		if (element is null || Container is null)
		{
			return false;
		}
		// Read before Detach, which takes the element out of these collections; other containers
		// give -1 and leave the index as is.
		var oldIndex = Container switch { Panel panel => panel.Children.IndexOf(element), ItemsControl itemsControl => itemsControl.Items.IndexOf(element), _ => -1 };
		if (!Detach(element))
		{
			return false;
		}
		// Removing an earlier sibling shifts later ones down by one: moving from 1 to 3 leaves the
		// target at 2.
		if (oldIndex >= 0 && oldIndex < Index)
		{
			Index--;
		}
		return Insert(element, null);
	}

	/// <summary>Puts <paramref name="element"/> in the container at this place.</summary>
	protected abstract bool Insert(FrameworkElement element, IObjectDescriptor? objectDescriptor);

	/// <summary>The index before which an element dropped at <paramref name="point"/> goes, among <paramref name="children"/> laid out in that direction.</summary>
	protected static int IndexAt(IEnumerable<FrameworkElement> children, Point point, bool horizontal, FrameworkElement host)
		=> children.Count(child =>
		{
			// Counts children whose center, in host space, lies before the point: centers at X 10,
			// 30, 50 and a point at 35 give 2.
			var center = child.TransformToVisual(host).TransformPoint(new Point(child.ActualWidth / 2, child.ActualHeight / 2));
			return horizontal ? center.X < point.X : center.Y < point.Y;
		});

	/// <summary><paramref name="point"/> of the host's space, in the container's.</summary>
	protected static Point ToContainer(FrameworkElement container, Point point, FrameworkElement host)
		=> host.TransformToVisual(container).TransformPoint(point);

	/// <summary>Adds attributes to the first element of <paramref name="xaml"/>.</summary>
	protected static string WithAttributes(string xaml, params (string Name, object Value)[] attributes)
	{
		var start = xaml.IndexOf('<');
		if (start < 0)
		{
			return xaml;
		}
		// Attributes go right after the tag name: <Button/> becomes <Button Grid.Row="1"/>.
		var end = xaml.IndexOfAny([' ', '\t', '\r', '\n', '/', '>'], start + 1);
		// Invariant formatting writes 1.5 with a dot whatever the culture.
		var added = string.Concat(attributes.Select(a => FormattableString.Invariant($" {a.Name}=\"{a.Value}\"")));
		return end < 0 ? xaml : xaml.Insert(end, added);
	}

	/// <summary>Takes <paramref name="element"/> out of its parent, if it has one.</summary>
	private static bool Detach(FrameworkElement element)
	{
		switch (element.Parent)
		{
			case null:
				return true;
			case Panel panel:
				return panel.Children.Remove(element);
			case ItemsControl itemsControl:
				return itemsControl.Items.Remove(element);
			case ContentControl contentControl when contentControl.Content == element:
				contentControl.Content = null;
				return true;
			case Border border when border.Child == element:
				border.Child = null;
				return true;
			default:
				return false;
		}
	}
}
