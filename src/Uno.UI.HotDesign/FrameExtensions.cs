using Windows.Foundation;

namespace Uno.UI.HotDesign;

/// <summary>The bounds of elements, in window coordinates, as the designer hit-tests them.</summary>
internal static class FrameExtensions
{
	public static Rect GetFrame(this FrameworkElement element)
		=> element.TransformToVisual(null).TransformBounds(new Rect(0, 0, element.ActualWidth, element.ActualHeight));

	public static bool IsInside(this Point point, Rect frame) => frame.Contains(point);
}
