using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>What the designer knows of a property: its name, type and owner, how to present it and how to edit it.</summary>
internal interface IPropertyMetadata
{
	PropertyName Name { get; }

	Type Type { get; }

	Type OwnerType { get; }

	string? Category { get; set; }

	DisplayPriority DisplayPriority { get; set; }

	CustomRule[]? CustomRules { get; }

	bool IsReadOnly { get; }

	bool IsNullable { get; }

	bool IsAttachedProperty { get; }

	bool IsCollection { get; }

	bool IsEditableCollection { get; }

	bool IsComplexType { get; }

	bool IsDataTemplate { get; }

	bool IsDataTemplateSelector { get; }

	bool IsDataTemplateOrSelector { get; }

	bool IsEvent { get; }

	/// <summary>Whether the property holds children shown in the elements tree.</summary>
	bool IsTreeProperty { get; }

	/// <summary>Whether the property holds a collection of children shown in the elements tree.</summary>
	bool IsTreeCollection { get; }

	bool IsXamlContent { get; }

	/// <summary>Whether changing the property needs the app to be reloaded (it can't be set on the running element).</summary>
	bool IsRequiringHotReload { get; }
}
