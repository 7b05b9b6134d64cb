// Stand-in for Uno Platform's panels and their layout (Panel, Grid, StackPanel, Canvas, Border), written from the calls in src/.
using System.Collections;
using System.Collections.Specialized;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Microsoft.UI.Xaml.Controls;

/// <summary>
/// Imitates the WinUI panels. The child collection registers each added child as a visual child of
/// its owner panel and raises change events. Grid, StackPanel, Canvas and Border measure their
/// children in MeasureOverride and place them in ArrangeOverride. Grid works out its row and column
/// sizes again in both passes and copies them to ActualWidth and ActualHeight only during arrange.
/// </summary>
public sealed class UIElementCollection : IList<UIElement>, INotifyCollectionChanged
{
	public event NotifyCollectionChangedEventHandler? CollectionChanged;

	private readonly UIElement _owner;
	private readonly List<UIElement> _items = new();

	internal UIElementCollection(UIElement owner) => _owner = owner;

	public UIElement this[int index]
	{
		get => _items[index];
		set
		{
			RemoveAt(index);
			Insert(index, value);
		}
	}

	public int Count => _items.Count;
	public bool IsReadOnly => false;

	public void Add(UIElement item) => Insert(_items.Count, item);

	public void Insert(int index, UIElement item)
	{
		_items.Insert(index, item);
		_owner.AddVisualChild(item, index);
		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item, index));
	}

	public void RemoveAt(int index) => Remove(_items[index]);

	public bool Remove(UIElement item)
	{
		var index = _items.IndexOf(item);
		if (index < 0)
		{
			return false;
		}
		_items.RemoveAt(index);
		_owner.RemoveVisualChild(item);
		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, item, index));
		return true;
	}

	public void Move(uint oldIndex, uint newIndex)
	{
		var item = _items[(int)oldIndex];
		_items.RemoveAt((int)oldIndex);
		_items.Insert((int)newIndex, item);
		_owner.MoveVisualChild(item, (int)newIndex);
		CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Move, item, (int)newIndex, (int)oldIndex));
	}

	public void Clear()
	{
		foreach (var item in _items.ToArray())
		{
			Remove(item);
		}
	}

	public bool Contains(UIElement item) => _items.Contains(item);
	public int IndexOf(UIElement item) => _items.IndexOf(item);
	public void CopyTo(UIElement[] array, int arrayIndex) => _items.CopyTo(array, arrayIndex);
	public IEnumerator<UIElement> GetEnumerator() => _items.ToList().GetEnumerator();
	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

[Markup.ContentProperty(Name = nameof(Children))]
public partial class Panel : FrameworkElement
{
	public static new DependencyProperty BackgroundProperty { get; } = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(Panel), new PropertyMetadata(null));

	public Panel() => Children = new UIElementCollection(this);

	public UIElementCollection Children { get; }
	public new Brush? Background { get => (Brush?)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
}

public sealed class RowDefinition : DependencyObject
{
	public static DependencyProperty HeightProperty { get; } = DependencyProperty.Register(nameof(Height), typeof(GridLength), typeof(RowDefinition), new PropertyMetadata(new GridLength(1, GridUnitType.Star)));
	public GridLength Height { get => (GridLength)GetValue(HeightProperty)!; set => SetValue(HeightProperty, value); }
	public double MinHeight { get; set; }
	public double MaxHeight { get; set; } = double.PositiveInfinity;
	public double ActualHeight { get; internal set; }
}

public sealed class ColumnDefinition : DependencyObject
{
	public static DependencyProperty WidthProperty { get; } = DependencyProperty.Register(nameof(Width), typeof(GridLength), typeof(ColumnDefinition), new PropertyMetadata(new GridLength(1, GridUnitType.Star)));
	public GridLength Width { get => (GridLength)GetValue(WidthProperty)!; set => SetValue(WidthProperty, value); }
	public double MinWidth { get; set; }
	public double MaxWidth { get; set; } = double.PositiveInfinity;
	public double ActualWidth { get; internal set; }
}

public sealed class RowDefinitionCollection : List<RowDefinition>
{
}

public sealed class ColumnDefinitionCollection : List<ColumnDefinition>
{
}

public partial class Grid : Panel
{
	public static DependencyProperty RowProperty { get; } = RegisterCell("Row");
	public static DependencyProperty ColumnProperty { get; } = RegisterCell("Column");
	public static DependencyProperty RowSpanProperty { get; } = RegisterCell("RowSpan", 1);
	public static DependencyProperty ColumnSpanProperty { get; } = RegisterCell("ColumnSpan", 1);
	public static DependencyProperty RowSpacingProperty { get; } = DependencyProperty.Register(nameof(RowSpacing), typeof(double), typeof(Grid), new PropertyMetadata(0.0));
	public static DependencyProperty ColumnSpacingProperty { get; } = DependencyProperty.Register(nameof(ColumnSpacing), typeof(double), typeof(Grid), new PropertyMetadata(0.0));
	public static DependencyProperty PaddingProperty { get; } = DependencyProperty.Register(nameof(Padding), typeof(Thickness), typeof(Grid), new PropertyMetadata(default(Thickness)));
	public static DependencyProperty BorderBrushProperty { get; } = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(Grid), new PropertyMetadata(null));
	public static DependencyProperty BorderThicknessProperty { get; } = DependencyProperty.Register(nameof(BorderThickness), typeof(Thickness), typeof(Grid), new PropertyMetadata(default(Thickness)));
	public static DependencyProperty CornerRadiusProperty { get; } = DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(Grid), new PropertyMetadata(default(CornerRadius)));

	private static DependencyProperty RegisterCell(string name, int defaultValue = 0)
		=> DependencyProperty.RegisterAttached(name, typeof(int), typeof(Grid), new PropertyMetadata(defaultValue, (d, _) => ((d as UIElement)?.VisualParent as Grid)?.InvalidateMeasure()));

	public static int GetRow(FrameworkElement element) => (int)element.GetValue(RowProperty)!;
	public static void SetRow(FrameworkElement element, int value) => element.SetValue(RowProperty, value);
	public static int GetColumn(FrameworkElement element) => (int)element.GetValue(ColumnProperty)!;
	public static void SetColumn(FrameworkElement element, int value) => element.SetValue(ColumnProperty, value);
	public static int GetRowSpan(FrameworkElement element) => (int)element.GetValue(RowSpanProperty)!;
	public static void SetRowSpan(FrameworkElement element, int value) => element.SetValue(RowSpanProperty, value);
	public static int GetColumnSpan(FrameworkElement element) => (int)element.GetValue(ColumnSpanProperty)!;
	public static void SetColumnSpan(FrameworkElement element, int value) => element.SetValue(ColumnSpanProperty, value);

	public RowDefinitionCollection RowDefinitions { get; } = new();
	public ColumnDefinitionCollection ColumnDefinitions { get; } = new();
	public double RowSpacing { get => (double)GetValue(RowSpacingProperty)!; set => SetValue(RowSpacingProperty, value); }
	public double ColumnSpacing { get => (double)GetValue(ColumnSpacingProperty)!; set => SetValue(ColumnSpacingProperty, value); }
	public Thickness Padding { get => (Thickness)GetValue(PaddingProperty)!; set => SetValue(PaddingProperty, value); }
	public Brush? BorderBrush { get => (Brush?)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
	public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty)!; set => SetValue(BorderThicknessProperty, value); }
	public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty)!; set => SetValue(CornerRadiusProperty, value); }

	private double[] _columns = [];
	private double[] _rows = [];

	protected override Size MeasureOverride(Size availableSize)
	{
		var inner = Inner(availableSize);
		// Each child is measured against the whole padded area, not against its own cell as in
		// WinUI's Grid, so a child's desired size here can be larger than the cell it gets in
		// arrange.
		foreach (var child in Children)
		{
			child.Measure(inner);
		}
		_columns = Sizes(ColumnDefinitions.Select(c => c.Width).ToArray(), inner.Width, ColumnSpacing, c => (Get(c, ColumnProperty), Get(c, ColumnSpanProperty)), c => c.DesiredSize.Width);
		_rows = Sizes(RowDefinitions.Select(r => r.Height).ToArray(), inner.Height, RowSpacing, c => (Get(c, RowProperty), Get(c, RowSpanProperty)), c => c.DesiredSize.Height);
		var padding = Padding;
		return new Size(
			Total(_columns, ColumnSpacing, ColumnDefinitions.Any(c => c.Width.IsStar) && !double.IsInfinity(inner.Width) ? inner.Width : null) + padding.Left + padding.Right,
			Total(_rows, RowSpacing, RowDefinitions.Any(r => r.Height.IsStar) && !double.IsInfinity(inner.Height) ? inner.Height : null) + padding.Top + padding.Bottom);
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		var inner = Inner(finalSize);
		_columns = Sizes(ColumnDefinitions.Select(c => c.Width).ToArray(), inner.Width, ColumnSpacing, c => (Get(c, ColumnProperty), Get(c, ColumnSpanProperty)), c => c.DesiredSize.Width);
		_rows = Sizes(RowDefinitions.Select(r => r.Height).ToArray(), inner.Height, RowSpacing, c => (Get(c, RowProperty), Get(c, RowSpanProperty)), c => c.DesiredSize.Height);
		for (var i = 0; i < ColumnDefinitions.Count; i++)
		{
			ColumnDefinitions[i].ActualWidth = _columns[i];
		}
		for (var i = 0; i < RowDefinitions.Count; i++)
		{
			RowDefinitions[i].ActualHeight = _rows[i];
		}
		var padding = Padding;
		foreach (var child in Children)
		{
			var (x, w) = Span(_columns, ColumnSpacing, Get(child, ColumnProperty), Get(child, ColumnSpanProperty));
			var (y, h) = Span(_rows, RowSpacing, Get(child, RowProperty), Get(child, RowSpanProperty));
			child.Arrange(new Rect(padding.Left + x, padding.Top + y, w, h));
		}
		return finalSize;
	}

	/// <summary>
	/// Only Padding is taken off here. BorderThickness takes no room in this stub, whereas WinUI's
	/// Grid lays its children out inside its border.
	/// </summary>
	private Size Inner(Size size)
	{
		var padding = Padding;
		return new Size(Math.Max(0, size.Width - padding.Left - padding.Right), Math.Max(0, size.Height - padding.Top - padding.Bottom));
	}

	private static int Get(UIElement element, DependencyProperty dp) => (int)element.GetValue(dp)!;

	/// <summary>The sizes of the rows or columns: pixels as given, auto as the largest child, stars share what is left.</summary>
	private double[] Sizes(GridLength[] definitions, double available, double spacing, Func<UIElement, (int index, int span)> cell, Func<UIElement, double> desired)
	{
		if (definitions.Length == 0)
		{
			definitions = [new GridLength(1, GridUnitType.Star)];
		}
		var sizes = new double[definitions.Length];
		for (var i = 0; i < definitions.Length; i++)
		{
			if (definitions[i].IsAbsolute)
			{
				sizes[i] = definitions[i].Value;
			}
		}
		foreach (var child in Children)
		{
			var (index, span) = cell(child);
			index = Math.Clamp(index, 0, definitions.Length - 1);
			// Only a child that spans one track sizes an auto track, or a star track when space is
			// infinite. WinUI's Grid also spreads spanned children over the auto tracks they
			// cover, which this stub skips. MinWidth, MaxWidth, MinHeight and MaxHeight are never
			// read here, whereas WinUI clamps tracks to them.
			if (span <= 1 && definitions[index].IsAuto || span <= 1 && definitions[index].IsStar && double.IsInfinity(available))
			{
				sizes[index] = Math.Max(sizes[index], desired(child));
			}
		}
		var stars = definitions.Where(d => d.IsStar).Sum(d => d.Value);
		if (stars > 0 && !double.IsInfinity(available))
		{
			var left = Math.Max(0, available - spacing * (definitions.Length - 1) - definitions.Select((d, i) => d.IsStar ? 0 : sizes[i]).Sum());
			for (var i = 0; i < definitions.Length; i++)
			{
				if (definitions[i].IsStar)
				{
					sizes[i] = left * definitions[i].Value / stars;
				}
			}
		}
		return sizes;
	}

	private static (double offset, double size) Span(double[] sizes, double spacing, int index, int span)
	{
		index = Math.Clamp(index, 0, sizes.Length - 1);
		var end = Math.Min(sizes.Length, index + Math.Max(1, span));
		var offset = sizes.Take(index).Sum() + spacing * index;
		var size = sizes.Skip(index).Take(end - index).Sum() + spacing * (end - index - 1);
		return (offset, size);
	}

	private static double Total(double[] sizes, double spacing, double? fill)
		=> fill ?? sizes.Sum() + spacing * Math.Max(0, sizes.Length - 1);
}

public enum Orientation { Vertical, Horizontal }

public partial class StackPanel : Panel
{
	public static DependencyProperty OrientationProperty { get; } = DependencyProperty.Register(nameof(Orientation), typeof(Orientation), typeof(StackPanel), new PropertyMetadata(Orientation.Vertical, (d, _) => ((UIElement)d).InvalidateMeasure()));
	public static DependencyProperty SpacingProperty { get; } = DependencyProperty.Register(nameof(Spacing), typeof(double), typeof(StackPanel), new PropertyMetadata(0.0, (d, _) => ((UIElement)d).InvalidateMeasure()));
	public static DependencyProperty PaddingProperty { get; } = DependencyProperty.Register(nameof(Padding), typeof(Thickness), typeof(StackPanel), new PropertyMetadata(default(Thickness)));
	public static DependencyProperty BorderBrushProperty { get; } = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(StackPanel), new PropertyMetadata(null));
	public static DependencyProperty BorderThicknessProperty { get; } = DependencyProperty.Register(nameof(BorderThickness), typeof(Thickness), typeof(StackPanel), new PropertyMetadata(default(Thickness)));
	public static DependencyProperty CornerRadiusProperty { get; } = DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(StackPanel), new PropertyMetadata(default(CornerRadius)));

	public Orientation Orientation { get => (Orientation)GetValue(OrientationProperty)!; set => SetValue(OrientationProperty, value); }
	public double Spacing { get => (double)GetValue(SpacingProperty)!; set => SetValue(SpacingProperty, value); }
	public Thickness Padding { get => (Thickness)GetValue(PaddingProperty)!; set => SetValue(PaddingProperty, value); }
	public Brush? BorderBrush { get => (Brush?)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
	public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty)!; set => SetValue(BorderThicknessProperty, value); }
	public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty)!; set => SetValue(CornerRadiusProperty, value); }

	protected override Size MeasureOverride(Size availableSize)
	{
		var horizontal = Orientation == Orientation.Horizontal;
		var padding = Padding;
		var child = horizontal
			? new Size(double.PositiveInfinity, Math.Max(0, availableSize.Height - padding.Top - padding.Bottom))
			: new Size(Math.Max(0, availableSize.Width - padding.Left - padding.Right), double.PositiveInfinity);
		double along = 0, across = 0;
		var visible = 0;
		foreach (var element in Children)
		{
			element.Measure(child);
			if (element.Visibility == Visibility.Visible)
			{
				visible++;
			}
			along += horizontal ? element.DesiredSize.Width : element.DesiredSize.Height;
			across = Math.Max(across, horizontal ? element.DesiredSize.Height : element.DesiredSize.Width);
		}
		along += Spacing * Math.Max(0, visible - 1);
		return horizontal
			? new Size(along + padding.Left + padding.Right, across + padding.Top + padding.Bottom)
			: new Size(across + padding.Left + padding.Right, along + padding.Top + padding.Bottom);
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		var horizontal = Orientation == Orientation.Horizontal;
		var padding = Padding;
		var offset = horizontal ? padding.Left : padding.Top;
		foreach (var element in Children)
		{
			if (element.Visibility != Visibility.Visible)
			{
				element.Arrange(default);
				continue;
			}
			if (horizontal)
			{
				element.Arrange(new Rect(offset, padding.Top, element.DesiredSize.Width, Math.Max(0, finalSize.Height - padding.Top - padding.Bottom)));
				offset += element.DesiredSize.Width + Spacing;
			}
			else
			{
				element.Arrange(new Rect(padding.Left, offset, Math.Max(0, finalSize.Width - padding.Left - padding.Right), element.DesiredSize.Height));
				offset += element.DesiredSize.Height + Spacing;
			}
		}
		return finalSize;
	}
}

public class Canvas : Panel
{
	public static DependencyProperty LeftProperty { get; } = RegisterPosition("Left");
	public static DependencyProperty TopProperty { get; } = RegisterPosition("Top");
	public static DependencyProperty ZIndexProperty { get; } = DependencyProperty.RegisterAttached("ZIndex", typeof(int), typeof(Canvas), new PropertyMetadata(0));

	private static DependencyProperty RegisterPosition(string name)
		=> DependencyProperty.RegisterAttached(name, typeof(double), typeof(Canvas), new PropertyMetadata(0.0, (d, _) => ((d as UIElement)?.VisualParent as Canvas)?.InvalidateMeasure()));

	public static double GetLeft(UIElement element) => (double)element.GetValue(LeftProperty)!;
	public static void SetLeft(UIElement element, double length) => element.SetValue(LeftProperty, length);
	public static double GetTop(UIElement element) => (double)element.GetValue(TopProperty)!;
	public static void SetTop(UIElement element, double length) => element.SetValue(TopProperty, length);
	public static int GetZIndex(UIElement element) => (int)element.GetValue(ZIndexProperty)!;
	public static void SetZIndex(UIElement element, int value) => element.SetValue(ZIndexProperty, value);

	protected override Size MeasureOverride(Size availableSize)
	{
		foreach (var child in Children)
		{
			child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
		}
		return default;
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		foreach (var child in Children)
		{
			child.Arrange(new Rect(GetLeft(child), GetTop(child), child.DesiredSize.Width, child.DesiredSize.Height));
		}
		return finalSize;
	}
}

[Markup.ContentProperty(Name = nameof(Child))]
public partial class Border : FrameworkElement
{
	public static DependencyProperty ChildProperty { get; } = DependencyProperty.Register(nameof(Child), typeof(UIElement), typeof(Border), new PropertyMetadata(null, (d, e) => ((Border)d).OnChildChanged((UIElement?)e.OldValue, (UIElement?)e.NewValue)));
	public static new DependencyProperty BackgroundProperty { get; } = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(Border), new PropertyMetadata(null));
	public static DependencyProperty BorderBrushProperty { get; } = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(Border), new PropertyMetadata(null));
	public static DependencyProperty BorderThicknessProperty { get; } = DependencyProperty.Register(nameof(BorderThickness), typeof(Thickness), typeof(Border), new PropertyMetadata(default(Thickness), (d, _) => ((UIElement)d).InvalidateMeasure()));
	public static DependencyProperty PaddingProperty { get; } = DependencyProperty.Register(nameof(Padding), typeof(Thickness), typeof(Border), new PropertyMetadata(default(Thickness), (d, _) => ((UIElement)d).InvalidateMeasure()));
	public static DependencyProperty CornerRadiusProperty { get; } = DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(Border), new PropertyMetadata(default(CornerRadius)));

	public UIElement? Child { get => (UIElement?)GetValue(ChildProperty); set => SetValue(ChildProperty, value); }
	public new Brush? Background { get => (Brush?)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
	public Brush? BorderBrush { get => (Brush?)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
	public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty)!; set => SetValue(BorderThicknessProperty, value); }
	public Thickness Padding { get => (Thickness)GetValue(PaddingProperty)!; set => SetValue(PaddingProperty, value); }
	public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty)!; set => SetValue(CornerRadiusProperty, value); }

	private void OnChildChanged(UIElement? oldChild, UIElement? newChild)
	{
		if (oldChild is not null)
		{
			RemoveVisualChild(oldChild);
		}
		if (newChild is not null)
		{
			AddVisualChild(newChild);
		}
	}

	protected override Size MeasureOverride(Size availableSize)
	{
		var (h, v) = Chrome();
		if (Child is not { } child)
		{
			return new Size(h, v);
		}
		child.Measure(new Size(Math.Max(0, availableSize.Width - h), Math.Max(0, availableSize.Height - v)));
		return new Size(child.DesiredSize.Width + h, child.DesiredSize.Height + v);
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		var (h, v) = Chrome();
		Child?.Arrange(new Rect(Padding.Left + BorderThickness.Left, Padding.Top + BorderThickness.Top, Math.Max(0, finalSize.Width - h), Math.Max(0, finalSize.Height - v)));
		return finalSize;
	}

	private (double h, double v) Chrome()
		=> (Padding.Left + Padding.Right + BorderThickness.Left + BorderThickness.Right, Padding.Top + Padding.Bottom + BorderThickness.Top + BorderThickness.Bottom);
}
