// Stand-in for Uno Platform's templates and name scopes (Microsoft.UI.Xaml), written from the calls in src/.
// A template holds the builder that Uno's XAML generator (or the XAML reader) made for it, and runs it on LoadContent.
using Microsoft.UI.Xaml.Markup;

namespace Microsoft.UI.Xaml;

public delegate UIElement? NewFrameworkTemplateBuilder(object? owner, TemplateMaterializationSettings settings);

public sealed class TemplateMaterializationSettings
{
	public TemplateMaterializationSettings(DependencyObject? templatedParent) => TemplatedParent = templatedParent;
	public DependencyObject? TemplatedParent { get; }
}

public class FrameworkTemplate : DependencyObject
{
	private readonly object? _owner;
	private readonly NewFrameworkTemplateBuilder? _builder;

	public FrameworkTemplate() { }
	public FrameworkTemplate(object? owner, NewFrameworkTemplateBuilder builder) => (_owner, _builder) = (owner, builder);
	public FrameworkTemplate(Func<UIElement?> factory) : this(null, (_, _) => factory()) { }

	/// <summary>Resources given to the root of each content the template creates.</summary>
	public ResourceDictionary? Resources { get; set; }

	/// <summary>Creates a new instance of the template's content; its elements get <paramref name="templatedParent"/> as templated parent.</summary>
	internal UIElement? LoadContent(DependencyObject? templatedParent)
	{
		var root = _builder?.Invoke(_owner, new TemplateMaterializationSettings(templatedParent));
		if (Resources is not null && root is FrameworkElement element)
		{
			element.Resources.MergedDictionaries.Add(Resources);
		}
		if (root is not null && templatedParent is not null)
		{
			SetTemplatedParent(root, templatedParent);
		}
		return root;
	}

	private static void SetTemplatedParent(UIElement element, DependencyObject templatedParent)
	{
		// The template's own elements: not what its bindings to the templated parent then bring in (the templated parent's content).
		var children = element.VisualChildren.ToArray();
		var content = (element as Controls.ContentControl)?.Content as UIElement;
		if (element is FrameworkElement { TemplatedParent: null } fe)
		{
			fe.TemplatedParent = templatedParent;
			fe.OnTemplatedParentChanged();
			foreach (var binding in fe.Bindings)
			{
				binding.Refresh();
			}
		}
		foreach (var child in children)
		{
			SetTemplatedParent(child, templatedParent);
		}
		// The content of a content control of the template is part of the template too (before that control shows it).
		if (content is not null)
		{
			SetTemplatedParent(content, templatedParent);
		}
	}
}

public class DataTemplate : FrameworkTemplate
{
	public DataTemplate() { }
	public DataTemplate(object? owner, NewFrameworkTemplateBuilder builder) : base(owner, builder) { }
	public DataTemplate(Func<UIElement?> factory) : base(factory) { }

	public DependencyObject? LoadContent() => LoadContent(null);
}

/// <summary>The names registered in one XAML scope (a page, a template instance).</summary>
public sealed class NameScope : INameScope
{
	public static DependencyProperty NameScopeProperty { get; } = DependencyProperty.RegisterAttached("NameScope", typeof(INameScope), typeof(NameScope), new PropertyMetadata(null));

	private readonly Dictionary<string, object> _names = new();

	public DependencyObject? Owner { get; set; }

	public static NameScope? GetNameScope(DependencyObject element) => element.GetValue(NameScopeProperty) as NameScope;
	public static void SetNameScope(DependencyObject element, INameScope? scope) => element.SetValue(NameScopeProperty, scope);

	public object? FindName(string name) => _names.GetValueOrDefault(name);
	public void RegisterName(string name, object scopedElement) => _names[name] = scopedElement;
	public void UnregisterName(string name) => _names.Remove(name);
}
