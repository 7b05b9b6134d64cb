/*
 * Describes the toolbox entries: the categories and tabs they sort into, and the record each entry
 * carries. The FromType factories build an entry from a control type and fill in the names and the
 * default XAML from that type. The generic overload forwards to the Type overload.
 */
namespace Uno.UI.HotDesign.Models;

internal enum ToolboxCategory
{
	None,
	Common,
	Layout,
	BasicElements,
	Collections,
	NavigationControls,
	Pages,
	ResponsiveControls,
	Templates,
	Shapes,
	Custom_Controls,
	CustomControls,
	Local,
	Uncategorized,
}

/// <summary>
/// FromType puts an item on the Controls tab unless a tab is given. An item built without FromType
/// keeps Default, the first member.
/// </summary>
internal enum ToolboxTab
{
	Default,
	Toolbox,
	Controls,
	ControlsAndLayout,
	Input,
	Documents,
	Samples,
}

/// <summary>An entry of the toolbox: the XAML added (or applied to an existing element) when it is dropped on the canvas.</summary>
internal sealed record ToolboxItem
{
	/// <summary>
	/// FromType uses the assembly-qualified name when there is one, then the full name, then the
	/// short name.
	/// </summary>
	public required string FullyQualifiedTypeName { get; init; }

	public required string TypeName { get; init; }

	public required string DisplayName { get; init; }

	public ToolboxCategory Category { get; init; }

	public string? CustomCategoryName { get; init; }

	/// <summary>
	/// When no XAML is given, FromType uses a self-closing tag of the type name, e.g. "&lt;Button
	/// /&gt;" for Button.
	/// </summary>
	public string? Xaml { get; init; }

	public IReadOnlyDictionary<string, string>? XamlNamespaces { get; init; }

	public bool IsTemplate { get; init; }

	public bool ApplyToExistingElement { get; init; }

	public bool IsGrouping { get; init; }

	public bool IsGroupDefault { get; init; }

	public string? CustomGroupingName { get; init; }

	public ToolboxTab Tab { get; init; }

	public string? StyleKey { get; init; }

	public bool KeepExistingContent { get; init; }

	public IReadOnlyList<PropertyName>? PropertiesToClear { get; init; }

	public bool ExcludeFromStories { get; init; }

	public bool ExcludeFromToolbox { get; init; }

	/// <summary>
	/// Defaults to true both in this initializer and in the parameters of the two factories.
	/// </summary>
	public bool IsChildSupported { get; init; } = true;

	public bool IsNonVisual { get; init; }

	/// <summary>Whether the item comes from a <c>ToolboxItemAttribute</c> of the control.</summary>
	public bool FromToolboxItemAttribute { get; set; }

	/// <summary>Items of a group (e.g. the variants of a Grid) sort under the group name.</summary>
	public string DisplayOrGroupName => IsGrouping ? CustomGroupingName ?? TypeName : DisplayName;

	/// <summary>
	/// True only when the item is part of a group and is also that group's default item.
	/// </summary>
	public bool IsDefaultGroupItem => IsGrouping && IsGroupDefault;

	/// <summary>
	/// Builds an item from a control type. Each parameter sets the property of the same name, and
	/// when displayName is null it falls back to the type's short name.
	/// </summary>
	public static ToolboxItem FromType(
		Type type,
		ToolboxCategory category,
		string? displayName = null,
		string? xaml = null,
		IReadOnlyDictionary<string, string>? xamlNamespaces = null,
		bool isTemplate = false,
		string? customCategoryName = null,
		bool applyToExistingElement = false,
		bool isGrouping = false,
		bool isGroupDefault = false,
		string? customGroupingName = null,
		ToolboxTab tab = ToolboxTab.Controls,
		string? styleKey = null,
		bool keepExistingContent = false,
		IReadOnlyList<PropertyName>? propertiesToClear = null,
		bool excludeFromStories = false,
		bool excludeFromToolbox = false,
		bool isChildSupported = true,
		bool isNonVisual = false)
		=> new()
		{
			FullyQualifiedTypeName = type.AssemblyQualifiedName ?? type.FullName ?? type.Name,
			TypeName = type.Name,
			DisplayName = displayName ?? type.Name,
			Category = category,
			CustomCategoryName = customCategoryName,
			Xaml = xaml ?? $"<{type.Name} />",
			XamlNamespaces = xamlNamespaces,
			IsTemplate = isTemplate,
			ApplyToExistingElement = applyToExistingElement,
			IsGrouping = isGrouping,
			IsGroupDefault = isGroupDefault,
			CustomGroupingName = customGroupingName,
			Tab = tab,
			StyleKey = styleKey,
			KeepExistingContent = keepExistingContent,
			PropertiesToClear = propertiesToClear,
			ExcludeFromStories = excludeFromStories,
			ExcludeFromToolbox = excludeFromToolbox,
			IsChildSupported = isChildSupported,
			IsNonVisual = isNonVisual,
		};

	/// <summary>
	/// Passes its arguments by position up to excludeFromStories, then by name. It has no
	/// excludeFromToolbox parameter, so that value stays false.
	/// </summary>
	public static ToolboxItem FromType<T>(
		ToolboxCategory category,
		string? displayName = null,
		string? controlXaml = null,
		IReadOnlyDictionary<string, string>? xamlNamespaces = null,
		bool isTemplate = false,
		string? customCategoryName = null,
		bool applyToExistingElement = false,
		bool isGrouping = false,
		bool isGroupDefault = false,
		string? customGroupingName = null,
		ToolboxTab tab = ToolboxTab.Controls,
		string? styleKey = null,
		bool keepExistingContent = false,
		IReadOnlyList<PropertyName>? propertiesToClear = null,
		bool excludeFromStories = false,
		bool isChildSupported = true,
		bool isNonVisual = false)
		=> FromType(typeof(T), category, displayName, controlXaml, xamlNamespaces, isTemplate, customCategoryName, applyToExistingElement,
			isGrouping, isGroupDefault, customGroupingName, tab, styleKey, keepExistingContent, propertiesToClear, excludeFromStories,
			isChildSupported: isChildSupported, isNonVisual: isNonVisual);
}
