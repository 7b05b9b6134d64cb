// Stand-in for Uno Toolkit's ZoomContentControl (Uno.Toolkit.UI), written from the calls in src/.
// It shows its content at the content's own size (measured without limit), scaled by ZoomLevel and, when centered, offset to the
// middle of the viewport (a render transform on the content).
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Uno.Toolkit.UI;

public class ZoomContentControl : ContentControl
{
	public static DependencyProperty ZoomLevelProperty { get; } = DependencyProperty.Register(nameof(ZoomLevel), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(1.0, (d, e) => ((ZoomContentControl)d).OnZoomLevelChanged((double)e.OldValue!, (double)e.NewValue!)));
	public static DependencyProperty MinZoomLevelProperty { get; } = DependencyProperty.Register(nameof(MinZoomLevel), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(0.1));
	public static DependencyProperty MaxZoomLevelProperty { get; } = DependencyProperty.Register(nameof(MaxZoomLevel), typeof(double), typeof(ZoomContentControl), new PropertyMetadata(10.0));
	public static DependencyProperty IsActiveProperty { get; } = DependencyProperty.Register(nameof(IsActive), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(true, (d, _) => ((ZoomContentControl)d).IsActiveChanged?.Invoke(d, EventArgs.Empty)));
	public static DependencyProperty AutoFitToCanvasProperty { get; } = DependencyProperty.Register(nameof(AutoFitToCanvas), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(false));
	public static DependencyProperty AutoCenterContentProperty { get; } = DependencyProperty.Register(nameof(AutoCenterContent), typeof(bool), typeof(ZoomContentControl), new PropertyMetadata(false));

	private readonly ScaleTransform _scale = new();
	private readonly TranslateTransform _offset = new();
	private readonly TransformGroup _transform = new();
	private Size _contentSize;
	private Size _viewportSize;

	public ZoomContentControl()
	{
		_transform.Children.Add(_scale);
		_transform.Children.Add(_offset);
		SizeChanged += (_, e) => OnViewportSizeChanged(e.NewSize);
		LayoutUpdated += (_, _) => OnLayoutUpdated();
	}

	public double ZoomLevel { get => (double)GetValue(ZoomLevelProperty)!; set => SetValue(ZoomLevelProperty, Math.Clamp(value, MinZoomLevel, MaxZoomLevel)); }
	public double MinZoomLevel { get => (double)GetValue(MinZoomLevelProperty)!; set => SetValue(MinZoomLevelProperty, value); }
	public double MaxZoomLevel { get => (double)GetValue(MaxZoomLevelProperty)!; set => SetValue(MaxZoomLevelProperty, value); }
	public bool IsActive { get => (bool)GetValue(IsActiveProperty)!; set => SetValue(IsActiveProperty, value); }
	public bool AutoFitToCanvas { get => (bool)GetValue(AutoFitToCanvasProperty)!; set => SetValue(AutoFitToCanvasProperty, value); }
	public bool AutoCenterContent { get => (bool)GetValue(AutoCenterContentProperty)!; set => SetValue(AutoCenterContentProperty, value); }

	/// <summary>The element kept in view while zooming.</summary>
	public FrameworkElement? ElementOnFocus { get; set; }

	/// <summary>The unscaled size of the content.</summary>
	public Size ContentSize => _contentSize;

	/// <summary>The part of the control's area the content is shown in.</summary>
	public Size ClippedViewportSize => _viewportSize;

	public delegate void ZoomLevelChangedEventHandler(object sender, ZoomLevelChangedEventArgs e);

	public event ZoomLevelChangedEventHandler? ZoomLevelChanged;
	public event EventHandler? ContentSizeChanged;
	public event EventHandler? ViewportSizeChanged;
	public event EventHandler? IsActiveChanged;
	public event EventHandler? RenderedContentUpdated;

	public sealed class ZoomLevelChangedEventArgs(double oldValue, double newValue, bool userInitiated) : EventArgs
	{
		public double OldValue { get; } = oldValue;
		public double NewValue { get; } = newValue;
		public bool UserInitiated { get; } = userInitiated;

		/// <summary>True when the mouse wheel changed the zoom while panning (there is no real input here).</summary>
		public bool FromMouseWheelPanning { get; init; }
	}

	/// <summary>Zooms so that the whole content fits the viewport.</summary>
	public void FitToCanvas()
	{
		if (_contentSize.Width > 0 && _contentSize.Height > 0 && _viewportSize.Width > 0 && _viewportSize.Height > 0)
		{
			ZoomLevel = Math.Min(_viewportSize.Width / _contentSize.Width, _viewportSize.Height / _contentSize.Height);
		}
	}

	/// <summary>Puts the scaled content in the middle of the viewport.</summary>
	public void CenterContent()
	{
		_offset.X = Math.Max(0, (_viewportSize.Width - _contentSize.Width * ZoomLevel) / 2);
		_offset.Y = Math.Max(0, (_viewportSize.Height - _contentSize.Height * ZoomLevel) / 2);
		InvalidateArrange();
	}

	/// <summary>Brings the focused element back in view after the content moved (the content is never scrolled here).</summary>
	public void UpdateLocalFocusOffset()
	{
	}

	/// <summary>
	/// Unlike Uno Toolkit's templated control, which shows its content in a presenter with scroll
	/// bars, this stub lays the content out itself at its unconstrained desired size from the
	/// top-left corner, and it asks for 0 in any direction where the available size is infinite.
	/// </summary>
	protected override Size MeasureOverride(Size availableSize)
	{
		foreach (var child in VisualChildren)
		{
			child.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
		}
		return new Size(double.IsInfinity(availableSize.Width) ? 0 : availableSize.Width, double.IsInfinity(availableSize.Height) ? 0 : availableSize.Height);
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		foreach (var child in VisualChildren)
		{
			child.Arrange(new Rect(0, 0, child.DesiredSize.Width, child.DesiredSize.Height));
		}
		return finalSize;
	}

	protected override void OnContentChanged(object? oldContent, object? newContent)
	{
		base.OnContentChanged(oldContent, newContent);
		if (oldContent is UIElement old && ReferenceEquals(old.RenderTransform, _transform))
		{
			old.RenderTransform = null;
		}
		if (newContent is UIElement content)
		{
			content.RenderTransform = _transform;
		}
	}

	private void OnZoomLevelChanged(double oldValue, double newValue)
	{
		_scale.ScaleX = _scale.ScaleY = newValue;
		if (AutoCenterContent)
		{
			CenterContent();
		}
		InvalidateArrange();
		// Every change is reported with userInitiated false because this stub handles no pointer
		// input, whereas Uno Toolkit's control also zooms on Ctrl and the mouse wheel.
		ZoomLevelChanged?.Invoke(this, new ZoomLevelChangedEventArgs(oldValue, newValue, userInitiated: false));
	}

	private void OnViewportSizeChanged(Size size)
	{
		_viewportSize = size;
		ViewportSizeChanged?.Invoke(this, EventArgs.Empty);
		Refit();
	}

	private void OnLayoutUpdated()
	{
		if (Content is UIElement content && content.RenderSize != _contentSize)
		{
			_contentSize = content.RenderSize;
			ContentSizeChanged?.Invoke(this, EventArgs.Empty);
			Refit();
			RenderedContentUpdated?.Invoke(this, EventArgs.Empty);
		}
	}

	private void Refit()
	{
		if (AutoFitToCanvas)
		{
			FitToCanvas();
		}
		if (AutoCenterContent)
		{
			CenterContent();
		}
	}
}
