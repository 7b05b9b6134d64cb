using System.Collections;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.ObjectProperties;

/// <summary>
/// What the property metadata of the providers share: the category and priority the classifiers give, and what follows from the
/// type of the property. A metadata class may declare its own name, type or owner: the flags read them through the interface.
/// </summary>
internal abstract class PropertyMetadataBase : IPropertyMetadata
{
	private bool? _isDataTemplateOrSelector;

	private IPropertyMetadata Self => this;

	public PropertyName Name { get; init; } = new();

	public Type Type { get; init; } = typeof(object);

	public Type OwnerType { get; init; } = typeof(object);

	public string? Category { get; set; }

	public DisplayPriority DisplayPriority { get; set; }

	public CustomRule[]? CustomRules => null;

	public bool IsReadOnly { get; init; }

	public bool IsNullable { get; init; }

	public bool IsAttachedProperty => false;

	public bool IsXamlContent { get; init; }

	public bool IsEvent { get; init; }

	public bool IsBindable { get; init; } = true;

	/// <summary>The value may be given as text (e.g. a content of type object).</summary>
	public bool IsStringContent { get; set; }

	public bool IsRequiringHotReload { get; init; }

	public string DisplayName => Self.Name.Name;

	public bool IsCollection => Self.Type.IsCollection();

	public bool IsEditableCollection => IsCollection && (typeof(IList).IsAssignableFrom(Self.Type) || Self.Type.GetInterfaces().Append(Self.Type).Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)));

	/// <summary>The value is an object written as XAML elements (not as an attribute text).</summary>
	public bool IsComplexType => IsCollection || typeof(DependencyObject).IsAssignableFrom(Self.Type);

	public bool IsDataTemplate => typeof(DataTemplate).IsAssignableFrom(Self.Type);

	public bool IsDataTemplateSelector => typeof(DataTemplateSelector).IsAssignableFrom(Self.Type);

	public bool IsDataTemplateOrSelector
	{
		get => _isDataTemplateOrSelector ?? (IsDataTemplate || IsDataTemplateSelector);
		set => _isDataTemplateOrSelector = value;
	}

	public bool IsTreeProperty
		=> Self.IsXamlContent || typeof(UIElement).IsAssignableFrom(Self.Type) || typeof(IEnumerable<UIElement>).IsAssignableFrom(Self.Type);

	public bool IsTreeCollection => IsTreeProperty && IsCollection;
}
