using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Models;

[Flags]
internal enum PropertyDetailFlags
{
	None = 0,
	IsContent = 1 << 0,
	AllowsDesignTime = 1 << 1,
	/// <summary>The value is set on the element itself (a local value, from the XAML or by code).</summary>
	SetLocally = 1 << 2,
	SetByStyle = 1 << 3,
	SetByBinding = 1 << 4,
}

/// <summary>A property of the selected element as shown in the property grid: its value in the running app and in the XAML.</summary>
internal record PropertyDetails(
	PropertyName Name,
	Type Type,
	string? Category,
	DisplayPriority Priority,
	PropertyDetailFlags Flags,
	PropertyValueBase? RuntimeValue,
	PropertyValueBase? MarkupValue = null)
{
	public bool IsContent => Flags.HasFlag(PropertyDetailFlags.IsContent);
}

/// <summary>The property being edited, with the types that can be created as its value.</summary>
internal sealed record ExtendedPropertyDetails : PropertyDetails
{
	public ExtendedPropertyDetails(PropertyDetails details, IReadOnlyList<TypeOnlyPropertyValue> acceptableTypes)
		: base(details)
		=> AcceptableTypes = acceptableTypes;

	public IReadOnlyList<TypeOnlyPropertyValue> AcceptableTypes { get; init; }
}

/// <summary>The properties of one selected element.</summary>
internal sealed record ElementsPropertiesResponse(
	ElementIdentifier Identifier,
	ExtendedPropertyDetails? CurrentProperty,
	PropertyDetails[] Properties,
	IReadOnlyList<ResourceDetails> Resources);

/// <summary>A member of a data context or named element, for the binding editor.</summary>
internal sealed record PropertyDataHierarchy(string Name, string Value, string Path, Type Type, List<PropertyDataHierarchy> Children, bool IsReadOnly)
{
	public static PropertyDataHierarchy Loading { get; } = new("Loading...", string.Empty, string.Empty, typeof(object), [], true);
}
