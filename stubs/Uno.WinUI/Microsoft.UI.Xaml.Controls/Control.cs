// Stand-in for Uno Platform's templated controls (Control, ControlTemplate, ContentControl, ContentPresenter, UserControl, Page), written from the calls in src/.
// A control takes its default style from the styles the generated themes register, and applies its template when it loads (or on ApplyTemplate).
using Microsoft.UI.Text;
using Windows.UI.Text;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace Microsoft.UI.Xaml.Controls;

public class ControlTemplate : FrameworkTemplate
{
	public ControlTemplate() { }
	public ControlTemplate(object? owner, NewFrameworkTemplateBuilder builder) : base(owner, builder) { }
	public ControlTemplate(Func<UIElement?> factory) : base(factory) { }

	public Type? TargetType { get; set; }
}

public partial class Control : FrameworkElement
{
	private bool _templateApplied;

	public static DependencyProperty TemplateProperty { get; } = DependencyProperty.Register(nameof(Template), typeof(ControlTemplate), typeof(Control), new PropertyMetadata(null, (d, _) => ((Control)d).OnTemplateChanged()));
	public static DependencyProperty IsEnabledProperty { get; } = DependencyProperty.Register(nameof(IsEnabled), typeof(bool), typeof(Control), new PropertyMetadata(true, (d, e) => ((Control)d).IsEnabledChanged?.Invoke(d, e)));
	public static new DependencyProperty BackgroundProperty { get; } = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(Control), new PropertyMetadata(null));
	public static DependencyProperty ForegroundProperty { get; } = DependencyProperty.RegisterInherited(nameof(Foreground), typeof(Brush), typeof(Control), new PropertyMetadata(null));
	public static DependencyProperty BorderBrushProperty { get; } = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(Control), new PropertyMetadata(null));
	public static DependencyProperty BorderThicknessProperty { get; } = DependencyProperty.Register(nameof(BorderThickness), typeof(Thickness), typeof(Control), new PropertyMetadata(default(Thickness)));
	public static DependencyProperty PaddingProperty { get; } = DependencyProperty.Register(nameof(Padding), typeof(Thickness), typeof(Control), new PropertyMetadata(default(Thickness), (d, _) => ((UIElement)d).InvalidateMeasure()));
	public static DependencyProperty CornerRadiusProperty { get; } = DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(Control), new PropertyMetadata(default(CornerRadius)));
	public static DependencyProperty FontSizeProperty { get; } = DependencyProperty.RegisterInherited(nameof(FontSize), typeof(double), typeof(Control), new PropertyMetadata(14.0));
	public static DependencyProperty FontFamilyProperty { get; } = DependencyProperty.RegisterInherited(nameof(FontFamily), typeof(FontFamily), typeof(Control), new PropertyMetadata(null));
	public static DependencyProperty FontWeightProperty { get; } = DependencyProperty.RegisterInherited(nameof(FontWeight), typeof(FontWeight), typeof(Control), new PropertyMetadata(FontWeights.Normal));
	public static DependencyProperty HorizontalContentAlignmentProperty { get; } = DependencyProperty.Register(nameof(HorizontalContentAlignment), typeof(HorizontalAlignment), typeof(Control), new PropertyMetadata(HorizontalAlignment.Left));
	public static DependencyProperty VerticalContentAlignmentProperty { get; } = DependencyProperty.Register(nameof(VerticalContentAlignment), typeof(VerticalAlignment), typeof(Control), new PropertyMetadata(VerticalAlignment.Top));

	public ControlTemplate? Template { get => (ControlTemplate?)GetValue(TemplateProperty); set => SetValue(TemplateProperty, value); }
	public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty)!; set => SetValue(IsEnabledProperty, value); }
	public new Brush? Background { get => (Brush?)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
	public Brush? Foreground { get => (Brush?)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
	public Brush? BorderBrush { get => (Brush?)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
	public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty)!; set => SetValue(BorderThicknessProperty, value); }
	public Thickness Padding { get => (Thickness)GetValue(PaddingProperty)!; set => SetValue(PaddingProperty, value); }
	public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty)!; set => SetValue(CornerRadiusProperty, value); }
	public double FontSize { get => (double)GetValue(FontSizeProperty)!; set => SetValue(FontSizeProperty, value); }
	public FontFamily? FontFamily { get => (FontFamily?)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
	public FontWeight FontWeight { get => (FontWeight)GetValue(FontWeightProperty)!; set => SetValue(FontWeightProperty, value); }
	public HorizontalAlignment HorizontalContentAlignment { get => (HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty)!; set => SetValue(HorizontalContentAlignmentProperty, value); }
	public VerticalAlignment VerticalContentAlignment { get => (VerticalAlignment)GetValue(VerticalContentAlignmentProperty)!; set => SetValue(VerticalContentAlignmentProperty, value); }

	public event DependencyPropertyChangedEventHandler? IsEnabledChanged;

	/// <summary>The key of the default style: the control's type unless it says otherwise.</summary>
	protected object? DefaultStyleKey { get; set; }

	/// <summary>The root of the applied template.</summary>
	internal UIElement? TemplateRoot { get; private set; }

	private protected override Style? GetDefaultStyle()
	{
		for (var type = DefaultStyleKey as Type ?? GetType(); type is not null && type != typeof(Control); type = type.BaseType)
		{
			if (Style.GetDefaultStyleForType(type) is { } style)
			{
				return style;
			}
		}
		return null;
	}

	public bool ApplyTemplate()
	{
		EnsureStyles();
		if (_templateApplied)
		{
			return false;
		}
		_templateApplied = true;
		if (Template is { } template && template.LoadContent(this) is { } root)
		{
			SetTemplateRoot(root);
		}
		else if (TemplateRoot is null)
		{
			SetTemplateRoot(CreateDefaultTemplateRoot());
		}
		InvokeOnApplyTemplate();
		return true;
	}

	/// <summary>What a control shows when it has no template (a ContentControl shows its content).</summary>
	private protected virtual UIElement? CreateDefaultTemplateRoot() => null;

	private void SetTemplateRoot(UIElement? root)
	{
		if (TemplateRoot is { } previous)
		{
			RemoveVisualChild(previous);
		}
		TemplateRoot = root;
		if (root is not null)
		{
			AddVisualChild(root, 0);
		}
	}

	private void OnTemplateChanged()
	{
		if (_templateApplied)
		{
			_templateApplied = false;
			SetTemplateRoot(null);
			if (IsInLiveTree)
			{
				ApplyTemplate();
			}
		}
	}

	protected DependencyObject? GetTemplateChild(string childName)
		=> TemplateRoot is { } root
			? (NameScope.GetNameScope(root)?.FindName(childName) ?? (root as FrameworkElement)?.FindName(childName)) as DependencyObject
			: null;

	/// <summary>
	/// Only records the given state and always returns true, without moving keyboard focus; WinUI's
	/// Focus moves focus and returns false when the control cannot take it, for example when it is
	/// disabled or not focusable.
	/// </summary>
	public bool Focus(FocusState value)
	{
		FocusState = value;
		return true;
	}

	public FocusState FocusState { get; private set; }

	private protected override void OnEnteringLiveTree()
	{
		base.OnEnteringLiveTree();
		ApplyTemplate();
	}

	protected override Size MeasureOverride(Size availableSize) => base.MeasureOverride(availableSize);
}

public delegate void DependencyPropertyChangedEventHandler(object sender, DependencyPropertyChangedEventArgs e);

[Markup.ContentProperty(Name = nameof(Content))]
public partial class ContentControl : Control
{
	public static DependencyProperty ContentProperty { get; } = DependencyProperty.Register(nameof(Content), typeof(object), typeof(ContentControl), new PropertyMetadata(null, (d, e) => ((ContentControl)d).OnContentChanged(e.OldValue, e.NewValue)));
	public static DependencyProperty ContentTemplateProperty { get; } = DependencyProperty.Register(nameof(ContentTemplate), typeof(DataTemplate), typeof(ContentControl), new PropertyMetadata(null));
	public static DependencyProperty ContentTemplateSelectorProperty { get; } = DependencyProperty.Register(nameof(ContentTemplateSelector), typeof(DataTemplateSelector), typeof(ContentControl), new PropertyMetadata(null));

	public object? Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
	public DataTemplate? ContentTemplate { get => (DataTemplate?)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
	public DataTemplateSelector? ContentTemplateSelector { get => (DataTemplateSelector?)GetValue(ContentTemplateSelectorProperty); set => SetValue(ContentTemplateSelectorProperty, value); }

	/// <summary>The content of the control when there is no template (Uno shows it directly).</summary>
	private protected override UIElement? CreateDefaultTemplateRoot()
	{
		var presenter = new ContentPresenter();
		presenter.BindToOwner(this);
		return presenter;
	}

	protected virtual void OnContentChanged(object? oldContent, object? newContent)
	{
		if (oldContent is FrameworkElement oldElement && oldElement.LogicalParent == this)
		{
			oldElement.LogicalParent = null;
		}
		if (newContent is FrameworkElement element)
		{
			element.LogicalParent = this;
		}
	}
}

public partial class ContentPresenter : FrameworkElement
{
	public static DependencyProperty ContentProperty { get; } = DependencyProperty.Register(nameof(Content), typeof(object), typeof(ContentPresenter), new PropertyMetadata(null, (d, _) => ((ContentPresenter)d).UpdateChild()));
	public static DependencyProperty ContentTemplateProperty { get; } = DependencyProperty.Register(nameof(ContentTemplate), typeof(DataTemplate), typeof(ContentPresenter), new PropertyMetadata(null, (d, _) => ((ContentPresenter)d).UpdateChild()));
	public static DependencyProperty ContentTemplateSelectorProperty { get; } = DependencyProperty.Register(nameof(ContentTemplateSelector), typeof(DataTemplateSelector), typeof(ContentPresenter), new PropertyMetadata(null));
	public static new DependencyProperty BackgroundProperty { get; } = DependencyProperty.Register(nameof(Background), typeof(Brush), typeof(ContentPresenter), new PropertyMetadata(null));
	public static DependencyProperty BorderBrushProperty { get; } = DependencyProperty.Register(nameof(BorderBrush), typeof(Brush), typeof(ContentPresenter), new PropertyMetadata(null));
	public static DependencyProperty BorderThicknessProperty { get; } = DependencyProperty.Register(nameof(BorderThickness), typeof(Thickness), typeof(ContentPresenter), new PropertyMetadata(default(Thickness)));
	public static DependencyProperty PaddingProperty { get; } = DependencyProperty.Register(nameof(Padding), typeof(Thickness), typeof(ContentPresenter), new PropertyMetadata(default(Thickness), (d, _) => ((UIElement)d).InvalidateMeasure()));
	public static DependencyProperty CornerRadiusProperty { get; } = DependencyProperty.Register(nameof(CornerRadius), typeof(CornerRadius), typeof(ContentPresenter), new PropertyMetadata(default(CornerRadius)));
	public static DependencyProperty ForegroundProperty { get; } = DependencyProperty.Register(nameof(Foreground), typeof(Brush), typeof(ContentPresenter), new PropertyMetadata(null));
	public static DependencyProperty HorizontalContentAlignmentProperty { get; } = DependencyProperty.Register(nameof(HorizontalContentAlignment), typeof(HorizontalAlignment), typeof(ContentPresenter), new PropertyMetadata(HorizontalAlignment.Stretch));
	public static DependencyProperty VerticalContentAlignmentProperty { get; } = DependencyProperty.Register(nameof(VerticalContentAlignment), typeof(VerticalAlignment), typeof(ContentPresenter), new PropertyMetadata(VerticalAlignment.Stretch));

	private UIElement? _child;

	/// <summary>
	/// Only stored here: nothing reads it, so background changes are never animated, while WinUI
	/// uses a BrushTransition to animate changes of the presenter's Background.
	/// </summary>
	public BrushTransition? BackgroundTransition { get; set; }
	public object? Content { get => GetValue(ContentProperty); set => SetValue(ContentProperty, value); }
	public DataTemplate? ContentTemplate { get => (DataTemplate?)GetValue(ContentTemplateProperty); set => SetValue(ContentTemplateProperty, value); }
	public DataTemplateSelector? ContentTemplateSelector { get => (DataTemplateSelector?)GetValue(ContentTemplateSelectorProperty); set => SetValue(ContentTemplateSelectorProperty, value); }
	public new Brush? Background { get => (Brush?)GetValue(BackgroundProperty); set => SetValue(BackgroundProperty, value); }
	public Brush? BorderBrush { get => (Brush?)GetValue(BorderBrushProperty); set => SetValue(BorderBrushProperty, value); }
	public Thickness BorderThickness { get => (Thickness)GetValue(BorderThicknessProperty)!; set => SetValue(BorderThicknessProperty, value); }
	public Thickness Padding { get => (Thickness)GetValue(PaddingProperty)!; set => SetValue(PaddingProperty, value); }
	public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty)!; set => SetValue(CornerRadiusProperty, value); }
	public Brush? Foreground { get => (Brush?)GetValue(ForegroundProperty); set => SetValue(ForegroundProperty, value); }
	public HorizontalAlignment HorizontalContentAlignment { get => (HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty)!; set => SetValue(HorizontalContentAlignmentProperty, value); }
	public VerticalAlignment VerticalContentAlignment { get => (VerticalAlignment)GetValue(VerticalContentAlignmentProperty)!; set => SetValue(VerticalContentAlignmentProperty, value); }

	/// <summary>Shows the content of <paramref name="owner"/> (the presenter of a ContentControl's template, or of a control without template).</summary>
	internal void BindToOwner(ContentControl owner)
	{
		if (ReadLocalValue(ContentProperty) == DependencyProperty.UnsetValue)
		{
			SetBinding(ContentProperty, new Data.Binding { Path = new PropertyPath("Content"), Source = owner });
		}
		if (ReadLocalValue(ContentTemplateProperty) == DependencyProperty.UnsetValue)
		{
			SetBinding(ContentTemplateProperty, new Data.Binding { Path = new PropertyPath("ContentTemplate"), Source = owner });
		}
	}

	internal override void OnTemplatedParentChanged()
	{
		if (TemplatedParent is ContentControl owner)
		{
			BindToOwner(owner);
		}
	}

	private void UpdateChild()
	{
		var content = Content;
		UIElement? child;
		if (content is UIElement element)
		{
			child = element;
		}
		else if (content is not null && (ContentTemplate ?? ContentTemplateSelector?.SelectTemplate(content, this)) is { } template)
		{
			child = template.LoadContent(null);
			if (child is FrameworkElement fe)
			{
				fe.DataContext = content;
			}
		}
		else if (content is not null)
		{
			child = new ImplicitTextBlock(this) { Text = content.ToString() ?? "" };
		}
		else
		{
			// No content: the template, if any, shows with the data context the presenter inherits.
			child = ContentTemplate?.LoadContent(null);
		}
		if (ReferenceEquals(child, _child))
		{
			return;
		}
		if (_child is not null)
		{
			RemoveVisualChild(_child);
		}
		_child = child;
		if (child is not null)
		{
			AddVisualChild(child);
		}
	}

	protected override Size MeasureOverride(Size availableSize)
	{
		var padding = Padding;
		var border = BorderThickness;
		var h = padding.Left + padding.Right + border.Left + border.Right;
		var v = padding.Top + padding.Bottom + border.Top + border.Bottom;
		if (_child is null)
		{
			return new Size(h, v);
		}
		_child.Measure(new Size(Math.Max(0, availableSize.Width - h), Math.Max(0, availableSize.Height - v)));
		return new Size(_child.DesiredSize.Width + h, _child.DesiredSize.Height + v);
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		var padding = Padding;
		var border = BorderThickness;
		_child?.Arrange(new Rect(
			padding.Left + border.Left,
			padding.Top + border.Top,
			Math.Max(0, finalSize.Width - padding.Left - padding.Right - border.Left - border.Right),
			Math.Max(0, finalSize.Height - padding.Top - padding.Bottom - border.Top - border.Bottom)));
		return finalSize;
	}
}

public class DataTemplateSelector
{
	public DataTemplate? SelectTemplate(object? item, DependencyObject? container) => SelectTemplateCore(item, container);
	public DataTemplate? SelectTemplate(object? item) => SelectTemplateCore(item);
	protected virtual DataTemplate? SelectTemplateCore(object? item, DependencyObject? container) => SelectTemplateCore(item);
	protected virtual DataTemplate? SelectTemplateCore(object? item) => null;
}

[Markup.ContentProperty(Name = nameof(Content))]
public class UserControl : Control
{
	public static DependencyProperty ContentProperty { get; } = DependencyProperty.Register(nameof(Content), typeof(UIElement), typeof(UserControl), new PropertyMetadata(null, (d, e) => ((UserControl)d).OnContentChanged((UIElement?)e.OldValue, (UIElement?)e.NewValue)));

	public UIElement? Content { get => (UIElement?)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

	private void OnContentChanged(UIElement? oldContent, UIElement? newContent)
	{
		if (oldContent is not null)
		{
			RemoveVisualChild(oldContent);
		}
		if (newContent is not null)
		{
			AddVisualChild(newContent);
		}
	}
}

public class Page : UserControl
{
}

/// <summary>The text block a content presenter shows for content that is neither an element nor templated.</summary>
public partial class ImplicitTextBlock : TextBlock
{
	public ImplicitTextBlock(DependencyObject parent)
	{
	}
}
