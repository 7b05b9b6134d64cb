// Stand-in for Uno Platform's Microsoft.UI.Xaml.FrameworkElement: sizes, alignment, styles, names, data context, loading events, written from the calls in src/.
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Microsoft.UI.Xaml;

public partial class FrameworkElement : UIElement
{
	private ResourceDictionary? _resources;
	private bool _styleApplied;
	private Style? _appliedStyle;
	private Style? _defaultStyle;

	public static DependencyProperty WidthProperty { get; } = RegisterLayout(nameof(Width), typeof(double), double.NaN);
	public static DependencyProperty HeightProperty { get; } = RegisterLayout(nameof(Height), typeof(double), double.NaN);
	public static DependencyProperty MinWidthProperty { get; } = RegisterLayout(nameof(MinWidth), typeof(double), 0.0);
	public static DependencyProperty MinHeightProperty { get; } = RegisterLayout(nameof(MinHeight), typeof(double), 0.0);
	public static DependencyProperty MaxWidthProperty { get; } = RegisterLayout(nameof(MaxWidth), typeof(double), double.PositiveInfinity);
	public static DependencyProperty MaxHeightProperty { get; } = RegisterLayout(nameof(MaxHeight), typeof(double), double.PositiveInfinity);
	public static DependencyProperty MarginProperty { get; } = RegisterLayout(nameof(Margin), typeof(Thickness), default(Thickness));
	public static DependencyProperty HorizontalAlignmentProperty { get; } = RegisterLayout(nameof(HorizontalAlignment), typeof(HorizontalAlignment), HorizontalAlignment.Stretch);
	public static DependencyProperty VerticalAlignmentProperty { get; } = RegisterLayout(nameof(VerticalAlignment), typeof(VerticalAlignment), VerticalAlignment.Stretch);
	public static DependencyProperty NameProperty { get; } = DependencyProperty.Register(nameof(Name), typeof(string), typeof(FrameworkElement), new PropertyMetadata(""));
	public static DependencyProperty TagProperty { get; } = DependencyProperty.Register(nameof(Tag), typeof(object), typeof(FrameworkElement), new PropertyMetadata(null));
	public static DependencyProperty StyleProperty { get; } = DependencyProperty.Register(nameof(Style), typeof(Style), typeof(FrameworkElement), new PropertyMetadata(null, (d, _) => ((FrameworkElement)d).ApplyStyles()));
	public static DependencyProperty FlowDirectionProperty { get; } = DependencyProperty.Register(nameof(FlowDirection), typeof(FlowDirection), typeof(FrameworkElement), new PropertyMetadata(FlowDirection.LeftToRight));
	public static DependencyProperty RequestedThemeProperty { get; } = DependencyProperty.Register(nameof(RequestedTheme), typeof(ElementTheme), typeof(FrameworkElement), new PropertyMetadata(ElementTheme.Default, (d, _) => ((FrameworkElement)d).OnActualThemeChanged()));
	public static DependencyProperty LanguageProperty { get; } = DependencyProperty.Register(nameof(Language), typeof(string), typeof(FrameworkElement), new PropertyMetadata(""));
	public static DependencyProperty BackgroundProperty { get; } = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(FrameworkElement), new PropertyMetadata(null));
	public static DependencyProperty FocusVisualMarginProperty { get; } = DependencyProperty.Register(nameof(FocusVisualMargin), typeof(Thickness), typeof(FrameworkElement), new PropertyMetadata(default(Thickness)));

	private static DependencyProperty RegisterLayout(string name, Type type, object defaultValue)
		=> DependencyProperty.Register(name, type, typeof(FrameworkElement), new PropertyMetadata(defaultValue, (d, _) => ((UIElement)d).InvalidateMeasure()));

	public double Width { get => (double)GetValue(WidthProperty)!; set => SetValue(WidthProperty, value); }
	public double Height { get => (double)GetValue(HeightProperty)!; set => SetValue(HeightProperty, value); }
	public double MinWidth { get => (double)GetValue(MinWidthProperty)!; set => SetValue(MinWidthProperty, value); }
	public double MinHeight { get => (double)GetValue(MinHeightProperty)!; set => SetValue(MinHeightProperty, value); }
	public double MaxWidth { get => (double)GetValue(MaxWidthProperty)!; set => SetValue(MaxWidthProperty, value); }
	public double MaxHeight { get => (double)GetValue(MaxHeightProperty)!; set => SetValue(MaxHeightProperty, value); }
	public Thickness Margin { get => (Thickness)GetValue(MarginProperty)!; set => SetValue(MarginProperty, value); }
	public HorizontalAlignment HorizontalAlignment { get => (HorizontalAlignment)GetValue(HorizontalAlignmentProperty)!; set => SetValue(HorizontalAlignmentProperty, value); }
	public VerticalAlignment VerticalAlignment { get => (VerticalAlignment)GetValue(VerticalAlignmentProperty)!; set => SetValue(VerticalAlignmentProperty, value); }
	public string Name { get => (string)GetValue(NameProperty)!; set => SetValue(NameProperty, value); }
	public object? Tag { get => GetValue(TagProperty); set => SetValue(TagProperty, value); }
	public object? DataContext { get => GetValue(DataContextProperty); set => SetValue(DataContextProperty, value); }
	public Style? Style { get => (Style?)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
	public FlowDirection FlowDirection { get => (FlowDirection)GetValue(FlowDirectionProperty)!; set => SetValue(FlowDirectionProperty, value); }
	public ElementTheme RequestedTheme { get => (ElementTheme)GetValue(RequestedThemeProperty)!; set => SetValue(RequestedThemeProperty, value); }
	public string Language { get => (string)GetValue(LanguageProperty)!; set => SetValue(LanguageProperty, value); }
	public Brush? Background { get => (Brush?)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
	public Thickness FocusVisualMargin { get => (Thickness)GetValue(FocusVisualMarginProperty)!; set => SetValue(FocusVisualMarginProperty, value); }

	public ResourceDictionary Resources
	{
		get => _resources ??= new ResourceDictionary();
		set => _resources = value;
	}

	internal ResourceDictionary? ResourcesOrNull => _resources;

	public DependencyObject? Parent => LogicalParent ?? VisualParent;

	/// <summary>The element that holds this one as its content, when that is not its visual parent.</summary>
	internal DependencyObject? LogicalParent { get; set; }

	/// <summary>The control whose template created this element.</summary>
	public DependencyObject? TemplatedParent { get; internal set; }

	internal virtual void OnTemplatedParentChanged()
	{
	}

	public double ActualWidth => LaidOutSize.Width;
	public double ActualHeight => LaidOutSize.Height;
	public System.Numerics.Vector2 ActualSize => new((float)ActualWidth, (float)ActualHeight);

	private Size LaidOutSize
	{
		get
		{
			// Reading ActualWidth, ActualHeight or ActualSize here runs any pending layout pass
			// first, whereas in WinUI these report the last arranged size without running layout.
			XamlRoot?.UpdateLayout();
			return RenderSize;
		}
	}

	public bool IsLoaded { get; private set; }

	public bool IsParsing { get; set; }

	public Uri? BaseUri { get; internal set; }

	public ElementTheme ActualTheme
	{
		get
		{
			for (DependencyObject? e = this; e is not null; e = (e as UIElement)?.VisualParent)
			{
				if (e is FrameworkElement { RequestedTheme: not ElementTheme.Default } fe)
				{
					return fe.RequestedTheme;
				}
			}
			return Application.Current?.RequestedTheme == ApplicationTheme.Dark ? ElementTheme.Dark : ElementTheme.Light;
		}
	}

	public event RoutedEventHandler? Loaded;
	public event RoutedEventHandler? Unloaded;
	public event Windows.Foundation.TypedEventHandler<FrameworkElement, object?>? Loading;
	public event SizeChangedEventHandler? SizeChanged;
	public event EventHandler<object?>? LayoutUpdated;
	public event Windows.Foundation.TypedEventHandler<FrameworkElement, DataContextChangedEventArgs>? DataContextChanged;
	public event Windows.Foundation.TypedEventHandler<FrameworkElement, object?>? ActualThemeChanged;

	/// <summary>Uno's generator calls this once an element built from XAML has all its values.</summary>
	public void CreationComplete() => IsParsing = false;

	public object? FindName(string name)
	{
		for (DependencyObject? e = this; e is not null; e = (e as FrameworkElement)?.Parent)
		{
			if (NameScope.GetNameScope(e) is { } scope && scope.FindName(name) is { } found)
			{
				return found;
			}
		}
		return FindInSubtree(this, name);

		static FrameworkElement? FindInSubtree(UIElement element, string name)
		{
			if (element is FrameworkElement fe && fe.Name == name)
			{
				return fe is ElementStub stub ? stub.Materialize() as FrameworkElement ?? stub : fe;
			}
			foreach (var child in element.VisualChildren)
			{
				if (FindInSubtree(child, name) is { } found)
				{
					return found;
				}
			}
			return null;
		}
	}

	public new BindingExpression? GetBindingExpression(DependencyProperty dp) => base.GetBindingExpression(dp);

	protected virtual void OnApplyTemplate()
	{
	}

	internal void InvokeOnApplyTemplate() => OnApplyTemplate();

	protected virtual Size MeasureOverride(Size availableSize) => base.MeasureCore(availableSize);

	protected virtual Size ArrangeOverride(Size finalSize)
	{
		base.ArrangeCore(new Rect(0, 0, finalSize.Width, finalSize.Height));
		return finalSize;
	}

	#region Styles
	/// <summary>The style that applies when no Style is set: the type's default style.</summary>
	private protected virtual Style? GetDefaultStyle() => null;

	internal void EnsureStyles()
	{
		if (!_styleApplied)
		{
			ApplyStyles();
		}
	}

	private void ApplyStyles()
	{
		_styleApplied = true;
		var defaultStyle = GetDefaultStyle();
		var style = Style ?? FindImplicitStyle();
		if (ReferenceEquals(style, _appliedStyle) && ReferenceEquals(defaultStyle, _defaultStyle))
		{
			return;
		}
		var values = new Dictionary<DependencyProperty, object?>();
		defaultStyle?.CollectValues(values);
		style?.CollectValues(values);
		var previous = new Dictionary<DependencyProperty, object?>();
		_defaultStyle?.CollectValues(previous);
		_appliedStyle?.CollectValues(previous);
		_appliedStyle = style;
		_defaultStyle = defaultStyle;
		foreach (var dp in previous.Keys.Except(values.Keys))
		{
			SetStyleValue(dp, DependencyProperty.UnsetValue);
		}
		foreach (var (dp, value) in values)
		{
			if (value is BindingBase binding)
			{
				if (!HasLocalValue(dp))
				{
					SetBinding(dp, binding);
				}
			}
			else
			{
				SetStyleValue(dp, value);
			}
		}
	}

	private Style? FindImplicitStyle()
		=> Uno.UI.ResourceResolver.TryFind(this, GetType(), out var value) && value is Style s && s.TargetType?.IsInstanceOfType(this) != false ? s : null;
	#endregion

	#region Live tree
	private protected override void OnEnteringLiveTree()
	{
		EnsureStyles();
		base.OnEnteringLiveTree();
		Loading?.Invoke(this, null);
	}

	private protected override void OnLoaded()
	{
		IsLoaded = true;
		Uno.UI.ResourceResolverSingleton.Instance.UpdateThemeResources(this, unsetOnly: true);
		Loaded?.Invoke(this, new RoutedEventArgs(this));
	}

	private protected override void OnUnloaded()
	{
		IsLoaded = false;
		Unloaded?.Invoke(this, new RoutedEventArgs(this));
	}

	internal void OnActualThemeChanged()
	{
		ActualThemeChanged?.Invoke(this, null);
		Uno.UI.ResourceResolverSingleton.Instance.UpdateThemeResources(this);
		foreach (var child in VisualChildren.OfType<FrameworkElement>())
		{
			if (child.RequestedTheme == ElementTheme.Default)
			{
				child.OnActualThemeChanged();
			}
		}
	}

	internal override void OnPropertyChanged(DependencyPropertyChangedEventArgs args)
	{
		base.OnPropertyChanged(args);
		if (args.Property != DataContextProperty && args.NewValue is DependencyObject value and not UIElement and not Microsoft.UI.Xaml.Style and not FrameworkTemplate and not ResourceDictionary and not Brush)
		{
			AddBindingDependent(value);
		}
		if (args.Property == DataContextProperty)
		{
			DataContextChanged?.Invoke(this, new DataContextChangedEventArgs(args.NewValue));
			foreach (var binding in Bindings.Concat(_bindingDependents?.SelectMany(d => d.Bindings) ?? []))
			{
				binding.Refresh();
			}
		}
	}

	private List<DependencyObject>? _bindingDependents;

	/// <summary>Makes the bindings of <paramref name="dependent"/> (a trigger, a setter...) take this element's data context.</summary>
	internal void AddBindingDependent(DependencyObject dependent)
	{
		if (ReferenceEquals(dependent.ContextElement, this))
		{
			return;
		}
		dependent.ContextElement = this;
		(_bindingDependents ??= new()).Add(dependent);
		foreach (var binding in dependent.Bindings)
		{
			binding.Refresh();
		}
		// What the dependent holds (a collection's items, the values of its properties) takes the same context.
		var held = (dependent as System.Collections.IEnumerable)?.OfType<DependencyObject>() ?? [];
		foreach (var child in held.Concat(dependent.LocallySetProperties.Select(dependent.GetValue).OfType<DependencyObject>()).Where(d => d is not UIElement).ToArray())
		{
			AddBindingDependent(child);
		}
	}

	internal void RaiseLayoutUpdated() => LayoutUpdated?.Invoke(this, null);
	#endregion

	#region Layout
	private protected override Size MeasureCore(Size availableSize)
	{
		var margin = Margin;
		var (minW, maxW) = Limits(Width, MinWidth, MaxWidth);
		var (minH, maxH) = Limits(Height, MinHeight, MaxHeight);
		var inner = new Size(
			Math.Clamp(Math.Max(0, availableSize.Width - margin.Left - margin.Right), minW, maxW),
			Math.Clamp(Math.Max(0, availableSize.Height - margin.Top - margin.Bottom), minH, maxH));
		var desired = MeasureOverride(inner);
		desired = new Size(Math.Clamp(desired.Width, minW, maxW), Math.Clamp(desired.Height, minH, maxH));
		return new Size(
			Math.Max(0, desired.Width + margin.Left + margin.Right),
			Math.Max(0, desired.Height + margin.Top + margin.Bottom));
	}

	private protected override (Point offset, Size size) ArrangeCore(Rect finalRect)
	{
		var margin = Margin;
		var slotWidth = Math.Max(0, finalRect.Width - margin.Left - margin.Right);
		var slotHeight = Math.Max(0, finalRect.Height - margin.Top - margin.Bottom);
		var desiredWidth = Math.Max(0, DesiredSize.Width - margin.Left - margin.Right);
		var desiredHeight = Math.Max(0, DesiredSize.Height - margin.Top - margin.Bottom);
		var (minW, maxW) = Limits(Width, MinWidth, MaxWidth);
		var (minH, maxH) = Limits(Height, MinHeight, MaxHeight);
		var width = Math.Clamp(HorizontalAlignment == HorizontalAlignment.Stretch && double.IsNaN(Width) ? slotWidth : Math.Min(desiredWidth, slotWidth), minW, maxW);
		var height = Math.Clamp(VerticalAlignment == VerticalAlignment.Stretch && double.IsNaN(Height) ? slotHeight : Math.Min(desiredHeight, slotHeight), minH, maxH);
		// The size ArrangeOverride returns is not used. The render size stays the clamped width
		// and height computed above, whereas in WinUI the size ArrangeOverride returns becomes the
		// element's render size.
		var size = ArrangeOverride(new Size(width, height));
		var x = finalRect.X + margin.Left + HorizontalAlignment switch
		{
			HorizontalAlignment.Center => (slotWidth - width) / 2,
			HorizontalAlignment.Right => slotWidth - width,
			_ => 0,
		};
		var y = finalRect.Y + margin.Top + VerticalAlignment switch
		{
			VerticalAlignment.Center => (slotHeight - height) / 2,
			VerticalAlignment.Bottom => slotHeight - height,
			_ => 0,
		};
		return (new Point(x, y), new Size(width, height));
	}

	private static (double min, double max) Limits(double value, double min, double max)
	{
		var hi = Math.Max(min, double.IsNaN(value) ? max : Math.Min(value, max));
		var lo = double.IsNaN(value) ? min : Math.Max(min, Math.Min(value, max));
		return (lo, hi);
	}

	private protected override void OnRenderSizeChanged(Size previous, Size size)
		=> XamlRoot?.QueueSizeChanged(() => SizeChanged?.Invoke(this, new SizeChangedEventArgs(this, previous, size)));
	#endregion
}
