// Stand-in for Uno Platform's media types beyond brushes and transforms (Stretch, gradients, collections, more transforms, path geometry, image sources), written from the calls in src/.
using Windows.Foundation;
using Windows.UI;

namespace Microsoft.UI.Xaml.Media;

public enum Stretch { None, Fill, Uniform, UniformToFill }
public enum AlignmentX { Left, Center, Right }
public enum AlignmentY { Top, Center, Bottom }
public enum FillRule { EvenOdd, Nonzero }
public enum PenLineCap { Flat, Square, Round, Triangle }
public enum PenLineJoin { Miter, Bevel, Round }
public enum BrushMappingMode { Absolute, RelativeToBoundingBox }
public enum ElementCompositeMode { Inherit, SourceOver, MinBlend }

public sealed class DoubleCollection : List<double>
{
}

public sealed class PointCollection : List<Point>
{
}

public sealed class GradientStop : DependencyObject
{
	public static DependencyProperty ColorProperty { get; } = DependencyProperty.Reg<GradientStop, Color>(nameof(Color));
	public static DependencyProperty OffsetProperty { get; } = DependencyProperty.Reg<GradientStop, double>(nameof(Offset));
	public Color Color { get => (Color)GetValue(ColorProperty)!; set => SetValue(ColorProperty, value); }
	public double Offset { get => (double)GetValue(OffsetProperty)!; set => SetValue(OffsetProperty, value); }
}

public sealed class GradientStopCollection : List<GradientStop>
{
}

public class GradientBrush : Brush
{
	public GradientStopCollection GradientStops { get; set; } = new();
	public BrushMappingMode MappingMode { get; set; } = BrushMappingMode.RelativeToBoundingBox;
}

public class LinearGradientBrush : GradientBrush
{
	public Point StartPoint { get; set; }
	public Point EndPoint { get; set; } = new(1, 1);
}

public class ImageSource : DependencyObject
{
}

public sealed class CompositeTransform : Transform
{
	public static DependencyProperty CenterXProperty { get; } = DependencyProperty.Reg<CompositeTransform, double>(nameof(CenterX));
	public static DependencyProperty CenterYProperty { get; } = DependencyProperty.Reg<CompositeTransform, double>(nameof(CenterY));
	public static DependencyProperty ScaleXProperty { get; } = DependencyProperty.Reg<CompositeTransform, double>(nameof(ScaleX), 1.0);
	public static DependencyProperty ScaleYProperty { get; } = DependencyProperty.Reg<CompositeTransform, double>(nameof(ScaleY), 1.0);
	public static DependencyProperty SkewXProperty { get; } = DependencyProperty.Reg<CompositeTransform, double>(nameof(SkewX));
	public static DependencyProperty SkewYProperty { get; } = DependencyProperty.Reg<CompositeTransform, double>(nameof(SkewY));
	public static DependencyProperty RotationProperty { get; } = DependencyProperty.Reg<CompositeTransform, double>(nameof(Rotation));
	public static DependencyProperty TranslateXProperty { get; } = DependencyProperty.Reg<CompositeTransform, double>(nameof(TranslateX));
	public static DependencyProperty TranslateYProperty { get; } = DependencyProperty.Reg<CompositeTransform, double>(nameof(TranslateY));

	public double CenterX { get => (double)GetValue(CenterXProperty)!; set => SetValue(CenterXProperty, value); }
	public double CenterY { get => (double)GetValue(CenterYProperty)!; set => SetValue(CenterYProperty, value); }
	public double ScaleX { get => (double)GetValue(ScaleXProperty)!; set => SetValue(ScaleXProperty, value); }
	public double ScaleY { get => (double)GetValue(ScaleYProperty)!; set => SetValue(ScaleYProperty, value); }
	public double SkewX { get => (double)GetValue(SkewXProperty)!; set => SetValue(SkewXProperty, value); }
	public double SkewY { get => (double)GetValue(SkewYProperty)!; set => SetValue(SkewYProperty, value); }
	public double Rotation { get => (double)GetValue(RotationProperty)!; set => SetValue(RotationProperty, value); }
	public double TranslateX { get => (double)GetValue(TranslateXProperty)!; set => SetValue(TranslateXProperty, value); }
	public double TranslateY { get => (double)GetValue(TranslateYProperty)!; set => SetValue(TranslateYProperty, value); }

	internal override Matrix Value
	{
		get
		{
			// SkewX and SkewY are left out of this matrix, which applies scale, then rotation,
			// then translation, unlike WinUI, where a CompositeTransform applies scale, skew,
			// rotation and translation in that order.
			var scale = Matrix.Multiply(Matrix.Multiply(Matrix.Translation(-CenterX, -CenterY), new Matrix(ScaleX, 0, 0, ScaleY, 0, 0)), Matrix.Translation(CenterX, CenterY));
			return Matrix.Multiply(Matrix.Multiply(scale, RotateTransform.Rotation(Rotation, CenterX, CenterY)), Matrix.Translation(TranslateX, TranslateY));
		}
	}
}

public sealed class RotateTransform : Transform
{
	public static DependencyProperty AngleProperty { get; } = DependencyProperty.Reg<RotateTransform, double>(nameof(Angle));
	public static DependencyProperty CenterXProperty { get; } = DependencyProperty.Reg<RotateTransform, double>(nameof(CenterX));
	public static DependencyProperty CenterYProperty { get; } = DependencyProperty.Reg<RotateTransform, double>(nameof(CenterY));

	public double Angle { get => (double)GetValue(AngleProperty)!; set => SetValue(AngleProperty, value); }
	public double CenterX { get => (double)GetValue(CenterXProperty)!; set => SetValue(CenterXProperty, value); }
	public double CenterY { get => (double)GetValue(CenterYProperty)!; set => SetValue(CenterYProperty, value); }

	internal override Matrix Value => Rotation(Angle, CenterX, CenterY);

	internal static Matrix Rotation(double degrees, double centerX, double centerY)
	{
		var radians = degrees * Math.PI / 180;
		var (sin, cos) = (Math.Sin(radians), Math.Cos(radians));
		return Matrix.Multiply(Matrix.Multiply(Matrix.Translation(-centerX, -centerY), new Matrix(cos, sin, -sin, cos, 0, 0)), Matrix.Translation(centerX, centerY));
	}
}

public sealed class SkewTransform : Transform
{
	public static DependencyProperty AngleXProperty { get; } = DependencyProperty.Reg<SkewTransform, double>(nameof(AngleX));
	public static DependencyProperty AngleYProperty { get; } = DependencyProperty.Reg<SkewTransform, double>(nameof(AngleY));
	public static DependencyProperty CenterXProperty { get; } = DependencyProperty.Reg<SkewTransform, double>(nameof(CenterX));
	public static DependencyProperty CenterYProperty { get; } = DependencyProperty.Reg<SkewTransform, double>(nameof(CenterY));

	public double AngleX { get => (double)GetValue(AngleXProperty)!; set => SetValue(AngleXProperty, value); }
	public double AngleY { get => (double)GetValue(AngleYProperty)!; set => SetValue(AngleYProperty, value); }
	public double CenterX { get => (double)GetValue(CenterXProperty)!; set => SetValue(CenterXProperty, value); }
	public double CenterY { get => (double)GetValue(CenterYProperty)!; set => SetValue(CenterYProperty, value); }
}

public sealed class TransformCollection : List<Transform>
{
}

public sealed class TransformGroup : Transform
{
	public static DependencyProperty ChildrenProperty { get; } = DependencyProperty.Reg<TransformGroup, TransformCollection?>(nameof(Children));

	public TransformCollection Children
	{
		get => GetValue(ChildrenProperty) as TransformCollection ?? (TransformCollection)(_children ??= new TransformCollection());
		set => SetValue(ChildrenProperty, value);
	}
	private object? _children;

	internal override Matrix Value => Children.Aggregate(Matrix.Identity, (m, t) => Matrix.Multiply(m, t.Value));
}

/// <summary>A geometry given as path markup (what XAML's Data="M..." gives).</summary>
public sealed class PathGeometry : Geometry
{
	/// <summary>
	/// Figures holds the path markup as one string here, and ToString gives it back, unlike WinUI,
	/// where PathGeometry.Figures is a PathFigureCollection of figure objects.
	/// </summary>
	public string Figures { get; set; } = "";
	public FillRule FillRule { get; set; }
	public override string ToString() => Figures;
}
