// Stand-in for Uno Platform's Microsoft.UI.Xaml.UIElement: the visual tree, loading, a simple layout and transforms, written from the calls in src/.
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Microsoft.UI.Xaml;

public partial class UIElement : DependencyObject
{
	private readonly List<UIElement> _visualChildren = new();
	private XamlRoot? _xamlRoot;

	public static DependencyProperty VisibilityProperty { get; } = DependencyProperty.Register(nameof(Visibility), typeof(Visibility), typeof(UIElement), new PropertyMetadata(Visibility.Visible, OnLayoutPropertyChanged));
	public static DependencyProperty OpacityProperty { get; } = DependencyProperty.Register(nameof(Opacity), typeof(double), typeof(UIElement), new PropertyMetadata(1.0));
	public static DependencyProperty IsHitTestVisibleProperty { get; } = DependencyProperty.Register(nameof(IsHitTestVisible), typeof(bool), typeof(UIElement), new PropertyMetadata(true));
	public static DependencyProperty RenderTransformProperty { get; } = DependencyProperty.Register(nameof(RenderTransform), typeof(Transform), typeof(UIElement), new PropertyMetadata(null));
	public static DependencyProperty RenderTransformOriginProperty { get; } = DependencyProperty.Register(nameof(RenderTransformOrigin), typeof(Point), typeof(UIElement), new PropertyMetadata(default(Point)));
	public static DependencyProperty ClipProperty { get; } = DependencyProperty.Register(nameof(Clip), typeof(RectangleGeometry), typeof(UIElement), new PropertyMetadata(null));
	public static DependencyProperty DataContextProperty { get; } = DependencyProperty.RegisterInherited("DataContext", typeof(object), typeof(FrameworkElement), new PropertyMetadata(null));
	public static DependencyProperty IsTabStopProperty { get; } = DependencyProperty.Register(nameof(IsTabStop), typeof(bool), typeof(UIElement), new PropertyMetadata(true));
	public static DependencyProperty AllowDropProperty { get; } = DependencyProperty.Register(nameof(AllowDrop), typeof(bool), typeof(UIElement), new PropertyMetadata(false));
	public static DependencyProperty CanDragProperty { get; } = DependencyProperty.Register(nameof(CanDrag), typeof(bool), typeof(UIElement), new PropertyMetadata(false));
	public static DependencyProperty UseSystemFocusVisualsProperty { get; } = DependencyProperty.Register(nameof(UseSystemFocusVisuals), typeof(bool), typeof(UIElement), new PropertyMetadata(false));
	public static DependencyProperty ContextFlyoutProperty { get; } = DependencyProperty.Register(nameof(ContextFlyout), typeof(Controls.Primitives.FlyoutBase), typeof(UIElement), new PropertyMetadata(null));
	public static DependencyProperty ManipulationModeProperty { get; } = DependencyProperty.Register(nameof(ManipulationMode), typeof(ManipulationModes), typeof(UIElement), new PropertyMetadata(ManipulationModes.System));

	public Visibility Visibility { get => (Visibility)GetValue(VisibilityProperty)!; set => SetValue(VisibilityProperty, value); }
	public double Opacity { get => (double)GetValue(OpacityProperty)!; set => SetValue(OpacityProperty, value); }
	public bool IsHitTestVisible { get => (bool)GetValue(IsHitTestVisibleProperty)!; set => SetValue(IsHitTestVisibleProperty, value); }
	public Transform? RenderTransform { get => (Transform?)GetValue(RenderTransformProperty); set => SetValue(RenderTransformProperty, value); }
	public Point RenderTransformOrigin { get => (Point)GetValue(RenderTransformOriginProperty)!; set => SetValue(RenderTransformOriginProperty, value); }
	public RectangleGeometry? Clip { get => (RectangleGeometry?)GetValue(ClipProperty); set => SetValue(ClipProperty, value); }
	public bool IsTabStop { get => (bool)GetValue(IsTabStopProperty)!; set => SetValue(IsTabStopProperty, value); }
	public bool AllowDrop { get => (bool)GetValue(AllowDropProperty)!; set => SetValue(AllowDropProperty, value); }
	public bool CanDrag { get => (bool)GetValue(CanDragProperty)!; set => SetValue(CanDragProperty, value); }
	public bool UseSystemFocusVisuals { get => (bool)GetValue(UseSystemFocusVisualsProperty)!; set => SetValue(UseSystemFocusVisualsProperty, value); }
	public Controls.Primitives.FlyoutBase? ContextFlyout { get => (Controls.Primitives.FlyoutBase?)GetValue(ContextFlyoutProperty); set => SetValue(ContextFlyoutProperty, value); }
	public ManipulationModes ManipulationMode { get => (ManipulationModes)GetValue(ManipulationModeProperty)!; set => SetValue(ManipulationModeProperty, value); }
	public IList<KeyboardAccelerator> KeyboardAccelerators => _keyboardAccelerators ??= new List<KeyboardAccelerator>();
	private List<KeyboardAccelerator>? _keyboardAccelerators;

	public XamlRoot? XamlRoot
	{
		get => _xamlRoot;
		set => _xamlRoot = value;
	}

	internal UIElement? VisualParent { get; private set; }
	internal IReadOnlyList<UIElement> VisualChildren => _visualChildren;
	internal override DependencyObject? InheritanceParent => VisualParent;
	internal override IEnumerable<DependencyObject> InheritanceChildren => _visualChildren.ToArray();

	/// <summary>True while the element is in the tree of a window's content.</summary>
	internal bool IsInLiveTree => _xamlRoot is not null;

	internal void AddVisualChild(UIElement child, int index = -1)
	{
		if (child.VisualParent is { } previous && previous != this)
		{
			previous.RemoveVisualChild(child);
		}
		if (child.VisualParent == this)
		{
			return;
		}
		var dataContext = child.GetValue(DataContextProperty);
		child.VisualParent = this;
		if (index < 0 || index > _visualChildren.Count)
		{
			_visualChildren.Add(child);
		}
		else
		{
			_visualChildren.Insert(index, child);
		}
		child.OnVisualParentChanged();
		child.RaiseIfChanged(DataContextProperty, dataContext);
		if (_xamlRoot is { } root)
		{
			child.EnterLiveTree(root);
		}
		InvalidateMeasure();
	}

	internal void RemoveVisualChild(UIElement child)
	{
		if (_visualChildren.Remove(child))
		{
			var dataContext = child.GetValue(DataContextProperty);
			child.VisualParent = null;
			if (child.IsInLiveTree)
			{
				child.LeaveLiveTree();
			}
			child.OnVisualParentChanged();
			child.RaiseIfChanged(DataContextProperty, dataContext);
			InvalidateMeasure();
		}
	}

	internal void MoveVisualChild(UIElement child, int index)
	{
		if (_visualChildren.Remove(child))
		{
			_visualChildren.Insert(Math.Min(index, _visualChildren.Count), child);
			InvalidateMeasure();
		}
	}

	private protected virtual void OnVisualParentChanged()
	{
	}

	internal void EnterLiveTree(XamlRoot root)
	{
		var entered = new List<UIElement>();
		Enter(root, entered);
		foreach (var element in entered)
		{
			element.OnLoaded();
		}
	}

	private void Enter(XamlRoot root, List<UIElement> entered)
	{
		_xamlRoot = root;
		OnEnteringLiveTree();
		entered.Add(this);
		foreach (var child in _visualChildren.ToArray())
		{
			child.Enter(root, entered);
		}
	}

	internal void LeaveLiveTree()
	{
		foreach (var child in _visualChildren.ToArray())
		{
			child.LeaveLiveTree();
		}
		_xamlRoot = null;
		OnUnloaded();
	}

	/// <summary>Called when the element joins a window's tree, before its children join (templates are applied here).</summary>
	private protected virtual void OnEnteringLiveTree()
	{
	}

	private protected virtual void OnLoaded()
	{
	}

	private protected virtual void OnUnloaded()
	{
	}

	private static void OnLayoutPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		=> (d as UIElement)?.InvalidateMeasure();

	#region Layout
	public Size DesiredSize { get; private set; }
	public Size RenderSize { get; private set; }

	/// <summary>The top-left corner of the element in its visual parent, set by the last arrange.</summary>
	internal Point VisualOffset { get; private set; }

	public void InvalidateMeasure()
	{
		if (_xamlRoot is { } root)
		{
			root.InvalidateLayout();
		}
	}

	/// <summary>
	/// This stub has no separate arrange invalidation, so invalidating arrange asks for the same
	/// full layout pass as invalidating measure, unlike WinUI, which can re-arrange without
	/// re-measuring.
	/// </summary>
	public void InvalidateArrange() => InvalidateMeasure();

	public void UpdateLayout() => _xamlRoot?.UpdateLayout();

	public void Measure(Size availableSize)
	{
		if (Visibility == Visibility.Collapsed)
		{
			DesiredSize = default;
			return;
		}
		// MeasureCore runs on every call here, whereas WinUI skips the measure when the element is
		// not invalidated and the available size is unchanged.
		DesiredSize = MeasureCore(availableSize);
	}

	public void Arrange(Rect finalRect)
	{
		if (Visibility == Visibility.Collapsed)
		{
			SetRenderSize(default);
			return;
		}
		var (offset, size) = ArrangeCore(finalRect);
		VisualOffset = offset;
		SetRenderSize(size);
	}

	private void SetRenderSize(Size size)
	{
		var previous = RenderSize;
		RenderSize = size;
		if (previous != size)
		{
			OnRenderSizeChanged(previous, size);
		}
	}

	private protected virtual void OnRenderSizeChanged(Size previous, Size size)
	{
	}

	private protected virtual Size MeasureCore(Size availableSize)
	{
		var desired = default(Size);
		foreach (var child in _visualChildren)
		{
			child.Measure(availableSize);
			desired = new Size(Math.Max(desired.Width, child.DesiredSize.Width), Math.Max(desired.Height, child.DesiredSize.Height));
		}
		return desired;
	}

	private protected virtual (Point offset, Size size) ArrangeCore(Rect finalRect)
	{
		foreach (var child in _visualChildren)
		{
			child.Arrange(new Rect(0, 0, finalRect.Width, finalRect.Height));
		}
		return (new Point(finalRect.X, finalRect.Y), new Size(finalRect.Width, finalRect.Height));
	}

	/// <summary>The transform from this element's coordinates to its visual parent's.</summary>
	internal Matrix GetTransformToParent()
	{
		var matrix = Matrix.Identity;
		if (RenderTransform is { } transform)
		{
			var origin = new Point(RenderTransformOrigin.X * RenderSize.Width, RenderTransformOrigin.Y * RenderSize.Height);
			matrix = Matrix.Multiply(Matrix.Multiply(Matrix.Translation(-origin.X, -origin.Y), transform.Value), Matrix.Translation(origin.X, origin.Y));
		}
		return Matrix.Multiply(matrix, Matrix.Translation(VisualOffset.X, VisualOffset.Y));
	}

	/// <summary>The transform from this element's coordinates to the root of its tree.</summary>
	internal Matrix GetTransformToRoot()
	{
		_xamlRoot?.UpdateLayout();
		var matrix = Matrix.Identity;
		for (var element = this; element is not null; element = element.VisualParent)
		{
			matrix = Matrix.Multiply(matrix, element.GetTransformToParent());
		}
		return matrix;
	}

	public GeneralTransform TransformToVisual(UIElement? visual)
	{
		var matrix = GetTransformToRoot();
		if (visual is not null)
		{
			matrix = Matrix.Multiply(matrix, visual.GetTransformToRoot().Invert());
		}
		return new MatrixTransform { Matrix = matrix };
	}
	#endregion

	#region Input
	public static RoutedEvent PointerPressedEvent { get; } = new(nameof(PointerPressed));
	public static RoutedEvent PointerMovedEvent { get; } = new(nameof(PointerMoved));
	public static RoutedEvent PointerReleasedEvent { get; } = new(nameof(PointerReleased));
	public static RoutedEvent PointerEnteredEvent { get; } = new(nameof(PointerEntered));
	public static RoutedEvent PointerExitedEvent { get; } = new(nameof(PointerExited));
	public static RoutedEvent PointerCanceledEvent { get; } = new(nameof(PointerCanceled));
	public static RoutedEvent PointerWheelChangedEvent { get; } = new(nameof(PointerWheelChanged));
	public static RoutedEvent TappedEvent { get; } = new(nameof(Tapped));
	public static RoutedEvent DoubleTappedEvent { get; } = new(nameof(DoubleTapped));
	public static RoutedEvent RightTappedEvent { get; } = new(nameof(RightTapped));
	public static RoutedEvent KeyDownEvent { get; } = new(nameof(KeyDown));
	public static RoutedEvent KeyUpEvent { get; } = new(nameof(KeyUp));
	public static RoutedEvent DragEnterEvent { get; } = new(nameof(DragEnter));
	public static RoutedEvent DragOverEvent { get; } = new(nameof(DragOver));
	public static RoutedEvent DragLeaveEvent { get; } = new(nameof(DragLeave));
	public static RoutedEvent DropEvent { get; } = new(nameof(Drop));
	public static RoutedEvent ManipulationStartedEvent { get; } = new(nameof(ManipulationStarted));
	public static RoutedEvent ManipulationDeltaEvent { get; } = new(nameof(ManipulationDelta));
	public static RoutedEvent ManipulationCompletedEvent { get; } = new(nameof(ManipulationCompleted));
	internal static RoutedEvent GotFocusEvent { get; } = new(nameof(GotFocus));
	internal static RoutedEvent LostFocusEvent { get; } = new(nameof(LostFocus));

	private Dictionary<RoutedEvent, List<(Delegate handler, bool handledEventsToo)>>? _handlers;

	public event PointerEventHandler PointerPressed { add => AddHandler(PointerPressedEvent, value, false); remove => RemoveHandler(PointerPressedEvent, value); }
	public event PointerEventHandler PointerMoved { add => AddHandler(PointerMovedEvent, value, false); remove => RemoveHandler(PointerMovedEvent, value); }
	public event PointerEventHandler PointerReleased { add => AddHandler(PointerReleasedEvent, value, false); remove => RemoveHandler(PointerReleasedEvent, value); }
	public event PointerEventHandler PointerEntered { add => AddHandler(PointerEnteredEvent, value, false); remove => RemoveHandler(PointerEnteredEvent, value); }
	public event PointerEventHandler PointerExited { add => AddHandler(PointerExitedEvent, value, false); remove => RemoveHandler(PointerExitedEvent, value); }
	public event PointerEventHandler PointerCanceled { add => AddHandler(PointerCanceledEvent, value, false); remove => RemoveHandler(PointerCanceledEvent, value); }
	public event PointerEventHandler PointerWheelChanged { add => AddHandler(PointerWheelChangedEvent, value, false); remove => RemoveHandler(PointerWheelChangedEvent, value); }
	public event TappedEventHandler Tapped { add => AddHandler(TappedEvent, value, false); remove => RemoveHandler(TappedEvent, value); }
	public event DoubleTappedEventHandler DoubleTapped { add => AddHandler(DoubleTappedEvent, value, false); remove => RemoveHandler(DoubleTappedEvent, value); }
	public event RightTappedEventHandler RightTapped { add => AddHandler(RightTappedEvent, value, false); remove => RemoveHandler(RightTappedEvent, value); }
	public event KeyEventHandler KeyDown { add => AddHandler(KeyDownEvent, value, false); remove => RemoveHandler(KeyDownEvent, value); }
	public event KeyEventHandler KeyUp { add => AddHandler(KeyUpEvent, value, false); remove => RemoveHandler(KeyUpEvent, value); }
	public event DragEventHandler DragEnter { add => AddHandler(DragEnterEvent, value, false); remove => RemoveHandler(DragEnterEvent, value); }
	public event DragEventHandler DragOver { add => AddHandler(DragOverEvent, value, false); remove => RemoveHandler(DragOverEvent, value); }
	public event DragEventHandler DragLeave { add => AddHandler(DragLeaveEvent, value, false); remove => RemoveHandler(DragLeaveEvent, value); }
	public event DragEventHandler Drop { add => AddHandler(DropEvent, value, false); remove => RemoveHandler(DropEvent, value); }
	public event ManipulationStartedEventHandler ManipulationStarted { add => AddHandler(ManipulationStartedEvent, value, false); remove => RemoveHandler(ManipulationStartedEvent, value); }
	public event ManipulationDeltaEventHandler ManipulationDelta { add => AddHandler(ManipulationDeltaEvent, value, false); remove => RemoveHandler(ManipulationDeltaEvent, value); }
	public event ManipulationCompletedEventHandler ManipulationCompleted { add => AddHandler(ManipulationCompletedEvent, value, false); remove => RemoveHandler(ManipulationCompletedEvent, value); }
	public event RoutedEventHandler GotFocus { add => AddHandler(GotFocusEvent, value, false); remove => RemoveHandler(GotFocusEvent, value); }
	public event RoutedEventHandler LostFocus { add => AddHandler(LostFocusEvent, value, false); remove => RemoveHandler(LostFocusEvent, value); }
	public event Windows.Foundation.TypedEventHandler<UIElement, DragStartingEventArgs>? DragStarting;

	/// <summary>Starts dragging this element: raises <see cref="DragStarting"/>; the rest of the drag (over, drop) is raised by whoever drives it.</summary>
	public Task<Windows.ApplicationModel.DataTransfer.DataPackageOperation> StartDragAsync(Microsoft.UI.Input.PointerPoint pointerPoint)
	{
		DragStarting?.Invoke(this, new DragStartingEventArgs());
		// The task completes at once with None, whereas in WinUI it completes when the drag ends,
		// with the operation the drop target accepted.
		return Task.FromResult(Windows.ApplicationModel.DataTransfer.DataPackageOperation.None);
	}

	public void AddHandler(RoutedEvent routedEvent, object handler, bool handledEventsToo)
		=> ((_handlers ??= new()).TryGetValue(routedEvent, out var list) ? list : _handlers[routedEvent] = new()).Add(((Delegate)handler, handledEventsToo));

	public void RemoveHandler(RoutedEvent routedEvent, object handler)
	{
		if (_handlers?.TryGetValue(routedEvent, out var list) == true && list.FindLastIndex(h => h.handler.Equals(handler)) is var index and >= 0)
		{
			list.RemoveAt(index);
		}
	}

	/// <summary>Raises <paramref name="routedEvent"/> on this element, then on its ancestors until a handler sets Handled (what input drivers call).</summary>
	internal void RaiseEvent(RoutedEvent routedEvent, RoutedEventArgs args)
	{
		args.OriginalSource ??= this;
		for (var element = this; element is not null; element = element.VisualParent)
		{
			if (element._handlers?.TryGetValue(routedEvent, out var list) == true)
			{
				foreach (var (handler, handledEventsToo) in list.ToArray())
				{
					if (!args.IsHandled || handledEventsToo)
					{
						handler.DynamicInvoke(element, args);
					}
				}
			}
			if (routedEvent == PointerEnteredEvent || routedEvent == PointerExitedEvent || routedEvent == DragEnterEvent || routedEvent == DragLeaveEvent)
			{
				break;
			}
		}

		// A key down that no handler took invokes the first matching keyboard accelerator of the element or its ancestors.
		if (routedEvent == KeyDownEvent && args is KeyRoutedEventArgs { IsHandled: false } key)
		{
			for (var element = this; element is not null && !key.IsHandled; element = element.VisualParent)
			{
				foreach (var accelerator in element._keyboardAccelerators?.ToArray() ?? [])
				{
					if (accelerator.IsEnabled && accelerator.Key == key.Key && accelerator.Modifiers == key.Modifiers && accelerator.Invoke(element))
					{
						key.Handled = true;
						break;
					}
				}
			}
		}
	}

	internal void RaiseDragStarting(DragStartingEventArgs args) => DragStarting?.Invoke(this, args);

	/// <summary>
	/// Pointer capture is not tracked in this stub. CapturePointer always reports success without
	/// sending later pointer events to this element, and both release methods do nothing, unlike
	/// WinUI, where a captured pointer's events go to the capturing element until it is released.
	/// </summary>
	public bool CapturePointer(Pointer value) => true;
	public void ReleasePointerCapture(Pointer value) { }
	public void ReleasePointerCaptures() { }
	#endregion
}
