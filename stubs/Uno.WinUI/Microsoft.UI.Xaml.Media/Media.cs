// Stand-in for Uno Platform's brushes, transforms and visual tree helper (Microsoft.UI.Xaml.Media), written from the calls in src/.
using Windows.Foundation;
using Windows.UI;

namespace Microsoft.UI.Xaml.Media;

public class Brush : DependencyObject
{
	public static DependencyProperty OpacityProperty { get; } = DependencyProperty.Register(nameof(Opacity), typeof(double), typeof(Brush), new PropertyMetadata(1.0));
	public double Opacity { get => (double)GetValue(OpacityProperty)!; set => SetValue(OpacityProperty, value); }
}

public class SolidColorBrush : Brush
{
	public static DependencyProperty ColorProperty { get; } = DependencyProperty.Register(nameof(Color), typeof(Color), typeof(SolidColorBrush), new PropertyMetadata(default(Color)));

	public SolidColorBrush() { }
	public SolidColorBrush(Color color) => Color = color;

	public Color Color { get => (Color)GetValue(ColorProperty)!; set => SetValue(ColorProperty, value); }

	public override bool Equals(object? obj) => obj is SolidColorBrush other && other.Color == Color && other.Opacity == Opacity;
	public override int GetHashCode() => Color.GetHashCode();
	public override string ToString() => Color.ToString();
}

public sealed class FontFamily
{
	public FontFamily(string familyName) => Source = familyName;
	public string Source { get; }
	public static FontFamily XamlAutoFontFamily { get; } = new("Segoe UI");
	public override bool Equals(object? obj) => obj is FontFamily f && f.Source == Source;
	public override int GetHashCode() => Source.GetHashCode();
	public override string ToString() => Source;
}

/// <summary>A 2D affine matrix; points are row vectors (p' = p * M).</summary>
public struct Matrix
{
	public Matrix(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
		=> (M11, M12, M21, M22, OffsetX, OffsetY) = (m11, m12, m21, m22, offsetX, offsetY);

	public double M11 { get; set; }
	public double M12 { get; set; }
	public double M21 { get; set; }
	public double M22 { get; set; }
	public double OffsetX { get; set; }
	public double OffsetY { get; set; }

	public static Matrix Identity => new(1, 0, 0, 1, 0, 0);
	public bool IsIdentity => this == Identity;

	public Point Transform(Point point) => new(point.X * M11 + point.Y * M21 + OffsetX, point.X * M12 + point.Y * M22 + OffsetY);

	internal static Matrix Translation(double x, double y) => new(1, 0, 0, 1, x, y);

	internal static Matrix Multiply(Matrix a, Matrix b) => new(
		a.M11 * b.M11 + a.M12 * b.M21,
		a.M11 * b.M12 + a.M12 * b.M22,
		a.M21 * b.M11 + a.M22 * b.M21,
		a.M21 * b.M12 + a.M22 * b.M22,
		a.OffsetX * b.M11 + a.OffsetY * b.M21 + b.OffsetX,
		a.OffsetX * b.M12 + a.OffsetY * b.M22 + b.OffsetY);

	internal Matrix Invert()
	{
		var det = M11 * M22 - M12 * M21;
		if (det == 0)
		{
			return Identity;
		}
		return new Matrix(
			M22 / det, -M12 / det, -M21 / det, M11 / det,
			(M21 * OffsetY - M22 * OffsetX) / det,
			(M12 * OffsetX - M11 * OffsetY) / det);
	}

	public static bool operator ==(Matrix a, Matrix b) => a.M11 == b.M11 && a.M12 == b.M12 && a.M21 == b.M21 && a.M22 == b.M22 && a.OffsetX == b.OffsetX && a.OffsetY == b.OffsetY;
	public static bool operator !=(Matrix a, Matrix b) => !(a == b);
	public override bool Equals(object? obj) => obj is Matrix m && m == this;
	public override int GetHashCode() => HashCode.Combine(M11, M12, M21, M22, OffsetX, OffsetY);
}

public class GeneralTransform : DependencyObject
{
	public Point TransformPoint(Point point) => TryTransform(point, out var result) ? result : point;

	public virtual bool TryTransform(Point inPoint, out Point outPoint)
	{
		outPoint = inPoint;
		return true;
	}

	public Rect TransformBounds(Rect rect)
	{
		var points = new[] { new Point(rect.Left, rect.Top), new Point(rect.Right, rect.Top), new Point(rect.Left, rect.Bottom), new Point(rect.Right, rect.Bottom) }
			.Select(TransformPoint).ToArray();
		var x = points.Min(p => p.X);
		var y = points.Min(p => p.Y);
		return new Rect(x, y, points.Max(p => p.X) - x, points.Max(p => p.Y) - y);
	}

	public GeneralTransform Inverse => new MatrixTransform { Matrix = (this as Transform)?.Value.Invert() ?? Matrix.Identity };
}

public class Transform : GeneralTransform
{
	/// <summary>The matrix of this transform.</summary>
	internal virtual Matrix Value => Matrix.Identity;

	public override bool TryTransform(Point inPoint, out Point outPoint)
	{
		outPoint = Value.Transform(inPoint);
		return true;
	}
}

public sealed class MatrixTransform : Transform
{
	public static DependencyProperty MatrixProperty { get; } = DependencyProperty.Reg<MatrixTransform, Matrix>(nameof(Matrix), Matrix.Identity);
	public Matrix Matrix { get => (Matrix)GetValue(MatrixProperty)!; set => SetValue(MatrixProperty, value); }
	internal override Matrix Value => Matrix;
}

public sealed class TranslateTransform : Transform
{
	public static DependencyProperty XProperty { get; } = DependencyProperty.Register(nameof(X), typeof(double), typeof(TranslateTransform), new PropertyMetadata(0.0));
	public static DependencyProperty YProperty { get; } = DependencyProperty.Register(nameof(Y), typeof(double), typeof(TranslateTransform), new PropertyMetadata(0.0));
	public double X { get => (double)GetValue(XProperty)!; set => SetValue(XProperty, value); }
	public double Y { get => (double)GetValue(YProperty)!; set => SetValue(YProperty, value); }
	internal override Matrix Value => Matrix.Translation(X, Y);
}

public sealed class ScaleTransform : Transform
{
	public static DependencyProperty ScaleXProperty { get; } = DependencyProperty.Register(nameof(ScaleX), typeof(double), typeof(ScaleTransform), new PropertyMetadata(1.0));
	public static DependencyProperty ScaleYProperty { get; } = DependencyProperty.Register(nameof(ScaleY), typeof(double), typeof(ScaleTransform), new PropertyMetadata(1.0));
	public double ScaleX { get => (double)GetValue(ScaleXProperty)!; set => SetValue(ScaleXProperty, value); }
	public double ScaleY { get => (double)GetValue(ScaleYProperty)!; set => SetValue(ScaleYProperty, value); }
	public static DependencyProperty CenterXProperty { get; } = DependencyProperty.Reg<ScaleTransform, double>(nameof(CenterX));
	public static DependencyProperty CenterYProperty { get; } = DependencyProperty.Reg<ScaleTransform, double>(nameof(CenterY));
	public double CenterX { get => (double)GetValue(CenterXProperty)!; set => SetValue(CenterXProperty, value); }
	public double CenterY { get => (double)GetValue(CenterYProperty)!; set => SetValue(CenterYProperty, value); }
	internal override Matrix Value => Matrix.Multiply(Matrix.Multiply(Matrix.Translation(-CenterX, -CenterY), new Matrix(ScaleX, 0, 0, ScaleY, 0, 0)), Matrix.Translation(CenterX, CenterY));
}

public class Geometry : DependencyObject
{
	/// <summary>
	/// This stub gives a bounding box only for a RectangleGeometry and an empty Rect for every
	/// other geometry, such as a path. Uno measures the bounds of any geometry.
	/// </summary>
	public Rect Bounds => (this as RectangleGeometry)?.Rect ?? default;

	public static implicit operator Geometry(string data) => new PathGeometry { Figures = data };
}

public sealed class RectangleGeometry : Geometry
{
	public Rect Rect { get; set; }
}

public static class VisualTreeHelper
{
	public static DependencyObject? GetParent(DependencyObject reference) => (reference as UIElement)?.VisualParent;

	public static int GetChildrenCount(DependencyObject reference) => (reference as UIElement)?.VisualChildren.Count ?? 0;

	public static DependencyObject GetChild(DependencyObject reference, int childIndex) => ((UIElement)reference).VisualChildren[childIndex];

	/// <summary>The elements under <paramref name="intersectingPoint"/> (in window coordinates), topmost first.</summary>
	public static IEnumerable<UIElement> FindElementsInHostCoordinates(Point intersectingPoint, UIElement? subtree)
		=> FindElementsInHostCoordinates(intersectingPoint, subtree, includeAllElements: false);

	public static IEnumerable<UIElement> FindElementsInHostCoordinates(Point intersectingPoint, UIElement? subtree, bool includeAllElements)
	{
		if (subtree is null)
		{
			return [];
		}
		var hits = new List<UIElement>();
		Collect(subtree, hits);
		hits.Reverse();
		return hits;

		void Collect(UIElement element, List<UIElement> found)
		{
			if (element.Visibility != Visibility.Visible || (!includeAllElements && !element.IsHitTestVisible))
			{
				return;
			}
			// Unlike Uno's hit testing, this stub maps the point through the inverse of the
			// element's transform to the root. It then counts a hit whenever the point lies inside
			// RenderSize, edges included. Backgrounds, fills, clips and shape outlines are never
			// considered, so an element with no background is still hit.
			var local = element.GetTransformToRoot().Invert().Transform(intersectingPoint);
			if (local.X >= 0 && local.Y >= 0 && local.X <= element.RenderSize.Width && local.Y <= element.RenderSize.Height)
			{
				found.Add(element);
			}
			foreach (var child in element.VisualChildren)
			{
				Collect(child, found);
			}
		}
	}

}
