// Stand-in for Uno Platform's popups and flyout base (Microsoft.UI.Xaml.Controls.Primitives.Popup, FlyoutBase), written from the calls in src/.
// An open popup puts its child, at its offsets, into the popup layer of its window (XamlRoot.PopupRoot), so that it is in the tree.
using Windows.Foundation;

namespace Microsoft.UI.Xaml.Controls.Primitives;

public enum FlyoutPlacementMode { Top, Bottom, Left, Right, Full, TopEdgeAlignedLeft, TopEdgeAlignedRight, BottomEdgeAlignedLeft, BottomEdgeAlignedRight, LeftEdgeAlignedTop, LeftEdgeAlignedBottom, RightEdgeAlignedTop, RightEdgeAlignedBottom, Auto }
public enum FlyoutShowMode { Auto, Standard, Transient, TransientWithDismissOnPointerMoveAway }
public enum LightDismissOverlayMode { Auto, On, Off }
public enum PopupPlacementMode { Auto, Top, Bottom, Left, Right, TopEdgeAlignedLeft, TopEdgeAlignedRight, BottomEdgeAlignedLeft, BottomEdgeAlignedRight, LeftEdgeAlignedTop, LeftEdgeAlignedBottom, RightEdgeAlignedTop, RightEdgeAlignedBottom }

public partial class Popup : FrameworkElement
{
	public static DependencyProperty ChildProperty { get; } = DependencyProperty.Reg<Popup, UIElement?>(nameof(Child), null, (d, e) => ((Popup)d).OnChildChanged((UIElement?)e.OldValue, (UIElement?)e.NewValue));
	public static DependencyProperty IsOpenProperty { get; } = DependencyProperty.Reg<Popup, bool>(nameof(IsOpen), false, (d, e) => ((Popup)d).OnIsOpenChanged((bool)e.NewValue!));
	/// <summary>
	/// This stub only stores the flag and nothing in this file closes the popup on an outside
	/// click, whereas a WinUI popup with light dismiss enabled closes itself and sets IsOpen to
	/// false.
	/// </summary>
	public static DependencyProperty IsLightDismissEnabledProperty { get; } = DependencyProperty.Reg<Popup, bool>(nameof(IsLightDismissEnabled));
	public static DependencyProperty HorizontalOffsetProperty { get; } = DependencyProperty.Reg<Popup, double>(nameof(HorizontalOffset));
	public static DependencyProperty VerticalOffsetProperty { get; } = DependencyProperty.Reg<Popup, double>(nameof(VerticalOffset));

	public UIElement? Child { get => (UIElement?)GetValue(ChildProperty); set => SetValue(ChildProperty, value); }
	public bool IsOpen { get => (bool)GetValue(IsOpenProperty)!; set => SetValue(IsOpenProperty, value); }
	public bool IsLightDismissEnabled { get => (bool)GetValue(IsLightDismissEnabledProperty)!; set => SetValue(IsLightDismissEnabledProperty, value); }
	public double HorizontalOffset { get => (double)GetValue(HorizontalOffsetProperty)!; set => SetValue(HorizontalOffsetProperty, value); }
	public double VerticalOffset { get => (double)GetValue(VerticalOffsetProperty)!; set => SetValue(VerticalOffsetProperty, value); }
	/// <summary>
	/// Here PlacementTarget serves only as a fallback source of the window, and Place ignores it
	/// and DesiredPlacement, whereas WinUI positions the popup relative to PlacementTarget
	/// according to DesiredPlacement.
	/// </summary>
	public FrameworkElement? PlacementTarget { get; set; }
	public PopupPlacementMode DesiredPlacement { get; set; }
	public LightDismissOverlayMode LightDismissOverlayMode { get; set; }

	public event EventHandler<object?>? Opened;
	public event EventHandler<object?>? Closed;

	private PopupPanel? _popupPanel;

	/// <summary>The panel that holds the child in the window's popup layer while the popup is open.</summary>
	internal PopupPanel PopupPanel { get => _popupPanel ??= new PopupPanel(this); set => _popupPanel = value; }

	private void OnChildChanged(UIElement? oldChild, UIElement? newChild)
	{
		if (oldChild is not null)
		{
			PopupPanel.Children.Remove(oldChild);
			if (oldChild is FrameworkElement { } old) { old.LogicalParent = null; }
		}
		if (newChild is not null)
		{
			if (newChild is FrameworkElement { } element) { element.LogicalParent = this; }
			PopupPanel.Children.Add(newChild);
			Place();
		}
	}

	private void OnIsOpenChanged(bool isOpen)
	{
		if (isOpen)
		{
			var root = XamlRoot ?? PlacementTarget?.XamlRoot ?? Window.Current?.XamlRoot;
			Place();
			root?.PopupRoot.Children.Add(PopupPanel);
			Opened?.Invoke(this, null);
		}
		else
		{
			(PopupPanel.VisualParent as Panel)?.Children.Remove(PopupPanel);
			Closed?.Invoke(this, null);
		}
	}

	/// <summary>Puts the child at the popup's offsets, from the popup's own place when it is in a window.</summary>
	private void Place()
	{
		var origin = VisualParent is not null && IsInLiveTree ? TransformToVisual(null).TransformPoint(default) : default;
		if (Child is { } child)
		{
			Canvas.SetLeft(child, origin.X + HorizontalOffset);
			Canvas.SetTop(child, origin.Y + VerticalOffset);
		}
	}
}

/// <summary>The panel of an open popup in the popup layer of its window; it holds the popup's child.</summary>
public partial class PopupPanel : Canvas
{
	public PopupPanel(Popup popup) => Popup = popup;

	public Popup Popup { get; }
}

public class FlyoutShowOptions
{
	public Point? Position { get; set; }
	public FlyoutPlacementMode Placement { get; set; } = FlyoutPlacementMode.Auto;
	public FlyoutShowMode ShowMode { get; set; }
	public Rect? ExclusionRect { get; set; }
}

public sealed class FlyoutBaseClosingEventArgs : EventArgs
{
	public bool Cancel { get; set; }
}

/// <summary>A flyout: shown in a popup next to its target, with the presenter its subclass creates.</summary>
public abstract class FlyoutBase : DependencyObject
{
	public static DependencyProperty AttachedFlyoutProperty { get; } = DependencyProperty.RegAttached<FlyoutBase, FlyoutBase?>("AttachedFlyout");
	public static DependencyProperty DataContextProperty { get; } = DependencyProperty.Reg<FlyoutBase, object?>(nameof(DataContext));

	private Popup? _popup;

	/// <summary>The data context of the flyout's content (Uno gives flyouts one; by default its target's).</summary>
	public object? DataContext { get => GetValue(DataContextProperty); set => SetValue(DataContextProperty, value); }
	public FlyoutPlacementMode Placement { get; set; } = FlyoutPlacementMode.Top;
	public FlyoutShowMode ShowMode { get; set; }
	public LightDismissOverlayMode LightDismissOverlayMode { get; set; }
	public bool AllowFocusOnInteraction { get; set; } = true;
	public bool AreOpenCloseAnimationsEnabled { get; set; } = true;
	public DependencyObject? OverlayInputPassThroughElement { get; set; }
	public FrameworkElement? Target { get; private set; }
	public XamlRoot? XamlRoot { get; set; }
	public bool IsOpen => _popup?.IsOpen == true;

	/// <summary>The presenter while the flyout is open.</summary>
	internal Control? Presenter { get; private set; }

	public event EventHandler<object?>? Opening;
	public event EventHandler<object?>? Opened;
	public event Windows.Foundation.TypedEventHandler<FlyoutBase, FlyoutBaseClosingEventArgs>? Closing;
	public event EventHandler<object?>? Closed;

	public static void SetAttachedFlyout(FrameworkElement element, FlyoutBase? value) => element.SetValue(AttachedFlyoutProperty, value);
	public static FlyoutBase? GetAttachedFlyout(FrameworkElement element) => (FlyoutBase?)element.GetValue(AttachedFlyoutProperty);
	public static void ShowAttachedFlyout(FrameworkElement flyoutOwner) => GetAttachedFlyout(flyoutOwner)?.ShowAt(flyoutOwner);

	protected abstract Control CreatePresenter();

	public void ShowAt(FrameworkElement placementTarget) => ShowAt(placementTarget, null);

	public void ShowAt(DependencyObject? placementTarget, FlyoutShowOptions? showOptions)
	{
		var target = placementTarget as FrameworkElement;
		Hide();
		Target = target;
		Opening?.Invoke(this, null);
		Presenter = CreatePresenter();
		if (Presenter.ReadLocalValue(FrameworkElement.DataContextProperty) == DependencyProperty.UnsetValue && (DataContext ?? target?.DataContext) is { } context)
		{
			Presenter.DataContext = context;
		}
		var position = default(Point);
		if (target is not null && target.IsInLiveTree)
		{
			var bounds = target.TransformToVisual(null).TransformBounds(new Rect(0, 0, target.ActualWidth, target.ActualHeight));
			// Unlike a WinUI flyout, which places the whole presenter beside the target, centred
			// for Top and Bottom, and honours ShowMode and ExclusionRect, this stub puts the
			// presenter's top-left corner at the target's top-left for the three Top modes and at
			// its bottom-left for every other mode, so a Top flyout covers the target.
			position = showOptions?.Position is { } at
				? target.TransformToVisual(null).TransformPoint(at)
				: new Point(bounds.X, (showOptions?.Placement ?? Placement) is FlyoutPlacementMode.Top or FlyoutPlacementMode.TopEdgeAlignedLeft or FlyoutPlacementMode.TopEdgeAlignedRight ? bounds.Y : bounds.Bottom);
		}
		_popup = new Popup
		{
			Child = Presenter,
			IsLightDismissEnabled = true,
			HorizontalOffset = position.X,
			VerticalOffset = position.Y,
			XamlRoot = XamlRoot ?? target?.XamlRoot,
		};
		_popup.IsOpen = true;
		Opened?.Invoke(this, null);
	}

	public void Hide()
	{
		if (_popup is not { IsOpen: true } popup)
		{
			return;
		}
		var closing = new FlyoutBaseClosingEventArgs();
		Closing?.Invoke(this, closing);
		if (closing.Cancel)
		{
			return;
		}
		popup.IsOpen = false;
		popup.Child = null;
		_popup = null;
		Presenter = null;
		Closed?.Invoke(this, null);
	}
}
