using System.Globalization;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A placement at a position of a canvas.</summary>
internal sealed class CanvasPlacementData : PlacementData
{
	private readonly Point _position;

	public CanvasPlacementData(FrameworkElement element)
		: base(element.Parent as Canvas, (element.Parent as Canvas)?.Children.IndexOf(element) ?? -1)
		=> _position = new(Canvas.GetLeft(element), Canvas.GetTop(element));

	public CanvasPlacementData(Canvas canvas, Point point, FrameworkElement uiHostElement)
		: base(canvas, canvas.Children.Count)
		=> _position = ToContainer(point, uiHostElement);

	public override bool TryMoveElementInsideContainer(FrameworkElement? element, PointerMovement pointerMovement)
	{
		if (element is null)
		{
			return false;
		}
		Canvas.SetLeft(element, _position.X);
		Canvas.SetTop(element, _position.Y);
		return true;
	}

	public override string CompleteXamlIfNeeded(string xaml)
	{
		xaml = new ShadowXamlModifier(xaml).SetPropertyValue("Canvas.Left", _position.X.ToString(CultureInfo.InvariantCulture));
		return new ShadowXamlModifier(xaml).SetPropertyValue("Canvas.Top", _position.Y.ToString(CultureInfo.InvariantCulture));
	}

	public override PlacementIdentifier ToPlacementIdentifier() => base.ToPlacementIdentifier() with { CanvasLeft = _position.X, CanvasTop = _position.Y };
}
