// Stand-in for Uno Platform's shapes (Microsoft.UI.Xaml.Shapes), written from the calls in src/. Shapes take their explicit size; nothing is drawn.
using Microsoft.UI.Xaml.Media;

namespace Microsoft.UI.Xaml.Shapes;

public partial class Shape : FrameworkElement
{
	public static DependencyProperty FillProperty { get; } = DependencyProperty.Reg<Shape, Brush?>(nameof(Fill));
	public static DependencyProperty StrokeProperty { get; } = DependencyProperty.Reg<Shape, Brush?>(nameof(Stroke));
	public static DependencyProperty StrokeThicknessProperty { get; } = DependencyProperty.Reg<Shape, double>(nameof(StrokeThickness), 1.0);
	public static DependencyProperty StrokeDashArrayProperty { get; } = DependencyProperty.Reg<Shape, DoubleCollection?>(nameof(StrokeDashArray));
	/// <summary>
	/// Rectangle and Ellipse add no default of their own, so in this stub they read Stretch.None
	/// like any other shape. In WinUI both default to Stretch.Fill, which lets an unsized Rectangle
	/// or Ellipse fill its layout slot.
	/// </summary>
	public static DependencyProperty StretchProperty { get; } = DependencyProperty.Reg<Shape, Stretch>(nameof(Stretch), Stretch.None);
	public static DependencyProperty StrokeDashCapProperty { get; } = DependencyProperty.Reg<Shape, PenLineCap>(nameof(StrokeDashCap));
	public static DependencyProperty StrokeDashOffsetProperty { get; } = DependencyProperty.Reg<Shape, double>(nameof(StrokeDashOffset));
	public static DependencyProperty StrokeStartLineCapProperty { get; } = DependencyProperty.Reg<Shape, PenLineCap>(nameof(StrokeStartLineCap));
	public static DependencyProperty StrokeEndLineCapProperty { get; } = DependencyProperty.Reg<Shape, PenLineCap>(nameof(StrokeEndLineCap));
	public static DependencyProperty StrokeLineJoinProperty { get; } = DependencyProperty.Reg<Shape, PenLineJoin>(nameof(StrokeLineJoin));
	public static DependencyProperty StrokeMiterLimitProperty { get; } = DependencyProperty.Reg<Shape, double>(nameof(StrokeMiterLimit), 10.0);

	public Brush? Fill { get => (Brush?)GetValue(FillProperty); set => SetValue(FillProperty, value); }
	public Brush? Stroke { get => (Brush?)GetValue(StrokeProperty); set => SetValue(StrokeProperty, value); }
	public double StrokeThickness { get => (double)GetValue(StrokeThicknessProperty)!; set => SetValue(StrokeThicknessProperty, value); }
	public DoubleCollection? StrokeDashArray { get => (DoubleCollection?)GetValue(StrokeDashArrayProperty); set => SetValue(StrokeDashArrayProperty, value); }
	public Stretch Stretch { get => (Stretch)GetValue(StretchProperty)!; set => SetValue(StretchProperty, value); }
	public PenLineCap StrokeDashCap { get => (PenLineCap)GetValue(StrokeDashCapProperty)!; set => SetValue(StrokeDashCapProperty, value); }
	public double StrokeDashOffset { get => (double)GetValue(StrokeDashOffsetProperty)!; set => SetValue(StrokeDashOffsetProperty, value); }
	public PenLineCap StrokeStartLineCap { get => (PenLineCap)GetValue(StrokeStartLineCapProperty)!; set => SetValue(StrokeStartLineCapProperty, value); }
	public PenLineCap StrokeEndLineCap { get => (PenLineCap)GetValue(StrokeEndLineCapProperty)!; set => SetValue(StrokeEndLineCapProperty, value); }
	public PenLineJoin StrokeLineJoin { get => (PenLineJoin)GetValue(StrokeLineJoinProperty)!; set => SetValue(StrokeLineJoinProperty, value); }
	public double StrokeMiterLimit { get => (double)GetValue(StrokeMiterLimitProperty)!; set => SetValue(StrokeMiterLimitProperty, value); }
}

public sealed class Rectangle : Shape
{
	public static DependencyProperty RadiusXProperty { get; } = DependencyProperty.Reg<Rectangle, double>(nameof(RadiusX));
	public static DependencyProperty RadiusYProperty { get; } = DependencyProperty.Reg<Rectangle, double>(nameof(RadiusY));
	public double RadiusX { get => (double)GetValue(RadiusXProperty)!; set => SetValue(RadiusXProperty, value); }
	public double RadiusY { get => (double)GetValue(RadiusYProperty)!; set => SetValue(RadiusYProperty, value); }
}

public sealed class Ellipse : Shape
{
}

public sealed class Line : Shape
{
	public static DependencyProperty X1Property { get; } = DependencyProperty.Reg<Line, double>(nameof(X1));
	public static DependencyProperty Y1Property { get; } = DependencyProperty.Reg<Line, double>(nameof(Y1));
	public static DependencyProperty X2Property { get; } = DependencyProperty.Reg<Line, double>(nameof(X2));
	public static DependencyProperty Y2Property { get; } = DependencyProperty.Reg<Line, double>(nameof(Y2));
	public double X1 { get => (double)GetValue(X1Property)!; set => SetValue(X1Property, value); }
	public double Y1 { get => (double)GetValue(Y1Property)!; set => SetValue(Y1Property, value); }
	public double X2 { get => (double)GetValue(X2Property)!; set => SetValue(X2Property, value); }
	public double Y2 { get => (double)GetValue(Y2Property)!; set => SetValue(Y2Property, value); }
}

public sealed class Path : Shape
{
	public static DependencyProperty DataProperty { get; } = DependencyProperty.Reg<Path, Geometry?>(nameof(Data));
	public Geometry? Data { get => (Geometry?)GetValue(DataProperty); set => SetValue(DataProperty, value); }
}

public sealed class Polygon : Shape
{
	public static DependencyProperty PointsProperty { get; } = DependencyProperty.Reg<Polygon, PointCollection?>(nameof(Points));
	public static DependencyProperty FillRuleProperty { get; } = DependencyProperty.Reg<Polygon, FillRule>(nameof(FillRule));
	public PointCollection? Points { get => (PointCollection?)GetValue(PointsProperty); set => SetValue(PointsProperty, value); }
	public FillRule FillRule { get => (FillRule)GetValue(FillRuleProperty)!; set => SetValue(FillRuleProperty, value); }
}

public sealed class Polyline : Shape
{
	public static DependencyProperty PointsProperty { get; } = DependencyProperty.Reg<Polyline, PointCollection?>(nameof(Points));
	public static DependencyProperty FillRuleProperty { get; } = DependencyProperty.Reg<Polyline, FillRule>(nameof(FillRule));
	public PointCollection? Points { get => (PointCollection?)GetValue(PointsProperty); set => SetValue(PointsProperty, value); }
	public FillRule FillRule { get => (FillRule)GetValue(FillRuleProperty)!; set => SetValue(FillRuleProperty, value); }
}
