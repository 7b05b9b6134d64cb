// Stand-in for Uno Platform's ScrollViewer and Viewbox (Microsoft.UI.Xaml.Controls), written from the calls in src/.
// A scroll viewer shows its content, measured without limit in the directions it scrolls, and moved by its offsets.
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Microsoft.UI.Xaml.Controls;

public enum ScrollBarVisibility { Disabled, Auto, Hidden, Visible }
public enum ScrollMode { Disabled, Enabled, Auto }
public enum ZoomMode { Disabled, Enabled }

public sealed class ScrollViewerViewChangedEventArgs : EventArgs
{
	public bool IsIntermediate { get; init; }
}

public partial class ScrollViewer : ContentControl
{
	public static DependencyProperty HorizontalScrollBarVisibilityProperty { get; } = DependencyProperty.RegAttached<ScrollViewer, ScrollBarVisibility>("HorizontalScrollBarVisibility", ScrollBarVisibility.Disabled, Relayout);
	public static DependencyProperty VerticalScrollBarVisibilityProperty { get; } = DependencyProperty.RegAttached<ScrollViewer, ScrollBarVisibility>("VerticalScrollBarVisibility", ScrollBarVisibility.Visible, Relayout);
	public static DependencyProperty HorizontalScrollModeProperty { get; } = DependencyProperty.RegAttached<ScrollViewer, ScrollMode>("HorizontalScrollMode", ScrollMode.Enabled);
	public static DependencyProperty VerticalScrollModeProperty { get; } = DependencyProperty.RegAttached<ScrollViewer, ScrollMode>("VerticalScrollMode", ScrollMode.Enabled);
	public static DependencyProperty ZoomModeProperty { get; } = DependencyProperty.RegAttached<ScrollViewer, ZoomMode>("ZoomMode", ZoomMode.Disabled);
	public static DependencyProperty BringIntoViewOnFocusChangeProperty { get; } = DependencyProperty.RegAttached<ScrollViewer, bool>("BringIntoViewOnFocusChange", true);

	private static void Relayout(DependencyObject d, DependencyPropertyChangedEventArgs e) => (d as UIElement)?.InvalidateMeasure();

	public ScrollBarVisibility HorizontalScrollBarVisibility { get => (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty)!; set => SetValue(HorizontalScrollBarVisibilityProperty, value); }
	public ScrollBarVisibility VerticalScrollBarVisibility { get => (ScrollBarVisibility)GetValue(VerticalScrollBarVisibilityProperty)!; set => SetValue(VerticalScrollBarVisibilityProperty, value); }
	public ScrollMode HorizontalScrollMode { get => (ScrollMode)GetValue(HorizontalScrollModeProperty)!; set => SetValue(HorizontalScrollModeProperty, value); }
	public ScrollMode VerticalScrollMode { get => (ScrollMode)GetValue(VerticalScrollModeProperty)!; set => SetValue(VerticalScrollModeProperty, value); }
	public ZoomMode ZoomMode { get => (ZoomMode)GetValue(ZoomModeProperty)!; set => SetValue(ZoomModeProperty, value); }

	public static void SetHorizontalScrollBarVisibility(DependencyObject element, ScrollBarVisibility value) => element.SetValue(HorizontalScrollBarVisibilityProperty, value);
	public static void SetVerticalScrollBarVisibility(DependencyObject element, ScrollBarVisibility value) => element.SetValue(VerticalScrollBarVisibilityProperty, value);
	public static void SetHorizontalScrollMode(DependencyObject element, ScrollMode value) => element.SetValue(HorizontalScrollModeProperty, value);
	public static void SetVerticalScrollMode(DependencyObject element, ScrollMode value) => element.SetValue(VerticalScrollModeProperty, value);

	public double HorizontalOffset { get; private set; }
	public double VerticalOffset { get; private set; }
	public double ExtentWidth => (Content as UIElement)?.DesiredSize.Width ?? 0;
	public double ExtentHeight => (Content as UIElement)?.DesiredSize.Height ?? 0;
	public double ViewportWidth => ActualWidth;
	public double ViewportHeight => ActualHeight;
	public double ScrollableWidth => Math.Max(0, ExtentWidth - ViewportWidth);
	public double ScrollableHeight => Math.Max(0, ExtentHeight - ViewportHeight);
	public float ZoomFactor { get; private set; } = 1;

	public event EventHandler<ScrollViewerViewChangedEventArgs>? ViewChanged;

	public bool ChangeView(double? horizontalOffset, double? verticalOffset, float? zoomFactor) => ChangeView(horizontalOffset, verticalOffset, zoomFactor, false);

	/// <summary>
	/// WinUI may animate this change and raise ViewChanged later. This stub applies the clamped
	/// offsets at once, ignores disableAnimation, raises one ViewChanged with IsIntermediate false
	/// and returns true. The zoom factor is stored without clamping to any minimum or maximum and
	/// never scales the content.
	/// </summary>
	public bool ChangeView(double? horizontalOffset, double? verticalOffset, float? zoomFactor, bool disableAnimation)
	{
		HorizontalOffset = Math.Clamp(horizontalOffset ?? HorizontalOffset, 0, ScrollableWidth);
		VerticalOffset = Math.Clamp(verticalOffset ?? VerticalOffset, 0, ScrollableHeight);
		ZoomFactor = zoomFactor ?? ZoomFactor;
		InvalidateArrange();
		ViewChanged?.Invoke(this, new ScrollViewerViewChangedEventArgs());
		return true;
	}

	protected override Size MeasureOverride(Size availableSize)
	{
		var child = new Size(
			HorizontalScrollBarVisibility == ScrollBarVisibility.Disabled ? availableSize.Width : double.PositiveInfinity,
			VerticalScrollBarVisibility == ScrollBarVisibility.Disabled ? availableSize.Height : double.PositiveInfinity);
		var desired = default(Size);
		foreach (var element in VisualChildren)
		{
			element.Measure(child);
			desired = new Size(Math.Max(desired.Width, element.DesiredSize.Width), Math.Max(desired.Height, element.DesiredSize.Height));
		}
		return new Size(Math.Min(desired.Width, availableSize.Width), Math.Min(desired.Height, availableSize.Height));
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		foreach (var element in VisualChildren)
		{
			element.Arrange(new Rect(-HorizontalOffset, -VerticalOffset, Math.Max(finalSize.Width, element.DesiredSize.Width), Math.Max(finalSize.Height, element.DesiredSize.Height)));
		}
		return finalSize;
	}
}

public class ScrollContentPresenter : ContentPresenter
{
}

/// <summary>Shows its child (without scaling it).</summary>
public class Viewbox : FrameworkElement
{
	public static DependencyProperty ChildProperty { get; } = DependencyProperty.Reg<Viewbox, UIElement?>(nameof(Child), null, (d, e) =>
	{
		var box = (Viewbox)d;
		if (e.OldValue is UIElement old)
		{
			box.RemoveVisualChild(old);
		}
		if (e.NewValue is UIElement child)
		{
			box.AddVisualChild(child);
		}
	});
	public static DependencyProperty StretchProperty { get; } = DependencyProperty.Reg<Viewbox, Stretch>(nameof(Stretch), Stretch.Uniform);
	public static DependencyProperty StretchDirectionProperty { get; } = DependencyProperty.Reg<Viewbox, StretchDirection>(nameof(StretchDirection), StretchDirection.Both);

	public UIElement? Child { get => (UIElement?)GetValue(ChildProperty); set => SetValue(ChildProperty, value); }
	public Stretch Stretch { get => (Stretch)GetValue(StretchProperty)!; set => SetValue(StretchProperty, value); }
	public StretchDirection StretchDirection { get => (StretchDirection)GetValue(StretchDirectionProperty)!; set => SetValue(StretchDirectionProperty, value); }
}

public enum StretchDirection { UpOnly, DownOnly, Both }
