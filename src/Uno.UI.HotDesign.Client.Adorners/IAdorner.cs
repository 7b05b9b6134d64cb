/*
 * Each static helper returns a spacing twice: as set on the element, and mapped through a
 * transform into another element's coordinates. Padding and border thickness are read only from a
 * Control, Border, StackPanel or Grid; any other element gives two zero thicknesses.
 */
namespace Uno.UI.HotDesign.Client.Adorners;

/// <summary>The adorner of a kind of panel, and the helpers that give the spacing of an element as drawn in the design area.</summary>
internal interface IAdorner
{
	static (Thickness Original, Thickness Transformed) GetTransformedMargin(FrameworkElement element, GeneralTransform transform)
		=> (element.Margin, Transform(element.Margin, transform));

	static (Thickness Original, Thickness Transformed) GetTransformedPadding(FrameworkElement element, GeneralTransform transform)
		=> element switch
		{
			Control c => (c.Padding, Transform(c.Padding, transform)),
			Border b => (b.Padding, Transform(b.Padding, transform)),
			StackPanel s => (s.Padding, Transform(s.Padding, transform)),
			Grid g => (g.Padding, Transform(g.Padding, transform)),
			_ => (default, default),
		};

	static (Thickness Original, Thickness Transformed) GetTransformedBorderThickness(FrameworkElement element, GeneralTransform transform)
		=> element switch
		{
			Control c => (c.BorderThickness, Transform(c.BorderThickness, transform)),
			Border b => (b.BorderThickness, Transform(b.BorderThickness, transform)),
			StackPanel s => (s.BorderThickness, Transform(s.BorderThickness, transform)),
			Grid g => (g.BorderThickness, Transform(g.BorderThickness, transform)),
			_ => (default, default),
		};

	/// <summary>The thickness scaled as <paramref name="transform"/> scales the element.</summary>
	private static Thickness Transform(Thickness thickness, GeneralTransform transform)
	{
		// Subtracting the mapped origin drops the translation and keeps scale and rotation. With a
		// scale of 2 and an offset of (100, 50), a thickness of 4, 8, 0, 0 maps (4, 8) to (108,
		// 66) and the origin to (100, 50), giving 8, 16, 0, 0.
		var origin = transform.TransformPoint(new Windows.Foundation.Point(0, 0));
		var leftTop = transform.TransformPoint(new Windows.Foundation.Point(thickness.Left, thickness.Top));
		// Right and Bottom are mapped as one point, like Left and Top, so under a rotation or flip
		// a side can come out negative.
		var rightBottom = transform.TransformPoint(new Windows.Foundation.Point(thickness.Right, thickness.Bottom));
		return new Thickness(leftTop.X - origin.X, leftTop.Y - origin.Y, rightBottom.X - origin.X, rightBottom.Y - origin.Y);
	}
}
