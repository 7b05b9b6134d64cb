// Stand-in for Uno Platform's Microsoft.UI.Xaml.UIElement: the visual tree, loading, a simple layout and transforms, written from the calls in src/.
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Microsoft.UI.Xaml;

public class UIElement : DependencyObject
{
	private readonly List<UIElement> _visualChildren = new();
	private XamlRoot? _xamlRoot;

	public static DependencyProperty VisibilityProperty { get; } = DependencyProperty.Register(nameof(Visibility), typeof(Visibility), typeof(UIElement), new PropertyMetadata(Visibility.Visible, OnLayoutPropertyChanged));
	public static DependencyProperty OpacityProperty { get; } = DependencyProperty.Register(nameof(Opacity), typeof(double), typeof(UIElement), new PropertyMetadata(1.0));
	public static DependencyProperty IsHitTestVisibleProperty { get; } = DependencyProperty.Register(nameof(IsHitTestVisible), typeof(bool), typeof(UIElement), new PropertyMetadata(true));
	public static DependencyProperty RenderTransformProperty { get; } = DependencyProperty.Register(nameof(RenderTransform), typeof(Transform), typeof(UIElement), new PropertyMetadata(null));
	public static DependencyProperty RenderTransformOriginProperty { get; } = DependencyProperty.Register(nameof(RenderTransformOrigin), typeof(Point), typeof(UIElement), new PropertyMetadata(default(Point)));
	public static DependencyProperty ClipProperty { get; } = DependencyProperty.Register(nameof(Clip), typeof(RectangleGeometry), typeof(UIElement), new PropertyMetadata(null));

	public Visibility Visibility { get => (Visibility)GetValue(VisibilityProperty)!; set => SetValue(VisibilityProperty, value); }
	public double Opacity { get => (double)GetValue(OpacityProperty)!; set => SetValue(OpacityProperty, value); }
	public bool IsHitTestVisible { get => (bool)GetValue(IsHitTestVisibleProperty)!; set => SetValue(IsHitTestVisibleProperty, value); }
	public Transform? RenderTransform { get => (Transform?)GetValue(RenderTransformProperty); set => SetValue(RenderTransformProperty, value); }
	public Point RenderTransformOrigin { get => (Point)GetValue(RenderTransformOriginProperty)!; set => SetValue(RenderTransformOriginProperty, value); }
	public RectangleGeometry? Clip { get => (RectangleGeometry?)GetValue(ClipProperty); set => SetValue(ClipProperty, value); }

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
			child.VisualParent = null;
			if (child.IsInLiveTree)
			{
				child.LeaveLiveTree();
			}
			child.OnVisualParentChanged();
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

	public void InvalidateArrange() => InvalidateMeasure();

	public void UpdateLayout() => _xamlRoot?.UpdateLayout();

	public void Measure(Size availableSize)
	{
		if (Visibility == Visibility.Collapsed)
		{
			DesiredSize = default;
			return;
		}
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
}
