/*
 * Places an element on a canvas at a point. The point comes either from the Canvas.Left and
 * Canvas.Top of an element already on the canvas, or from a drop point mapped into the canvas's
 * coordinates. The same rounded coordinates go into the new element's XAML, the placement
 * identifier and the live element, so all three agree.
 */
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A position on a canvas.</summary>
internal sealed class CanvasPlacementData : PlacementData
{
	/// <summary>
	/// For an element whose parent is not a canvas, the container is null and the index is 0, but
	/// the position is still read from the element.
	/// </summary>
	public CanvasPlacementData(FrameworkElement element)
		: base(element.Parent as Canvas, (element.Parent as Canvas)?.Children.IndexOf(element) ?? 0)
		=> Position = new Point(Canvas.GetLeft(element), Canvas.GetTop(element));

	/// <summary>
	/// A drop always goes after the existing children, at an index equal to the current child
	/// count.
	/// </summary>
	public CanvasPlacementData(Canvas canvas, Point point, FrameworkElement uiHostElement)
		: base(canvas, canvas.Children.Count)
		=> Position = ToContainer(canvas, point, uiHostElement);

	public Point Position { get; }

	public override string CompleteXamlIfNeeded(string xaml)
		=> WithAttributes(xaml, ("Canvas.Left", Math.Round(Position.X)), ("Canvas.Top", Math.Round(Position.Y)));

	public override PlacementIdentifier ToPlacementIdentifier()
		=> base.ToPlacementIdentifier() with { CanvasLeft = Math.Round(Position.X), CanvasTop = Math.Round(Position.Y) };

	protected override bool Insert(FrameworkElement element, IObjectDescriptor? objectDescriptor)
	{
		var children = ((Canvas)Container!).Children;
		// Min clamps an index past the end to the last slot: index 5 with 3 children inserts at 3.
		children.Insert(Math.Min(Index, children.Count), element);
		Canvas.SetLeft(element, Math.Round(Position.X));
		Canvas.SetTop(element, Math.Round(Position.Y));
		return true;
	}
}
