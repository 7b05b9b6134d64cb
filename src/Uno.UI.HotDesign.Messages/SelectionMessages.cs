using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

/// <summary>Selects the given elements, replacing or extending the current selection; without elements, clears it.</summary>
internal sealed record SelectElementsMessage(bool ReplaceCurrentSelection, params ElementIdentifierWithPath[] ElementsToSelect) : HotDesignMessage
{
	public SelectElementsMessage() : this(true)
	{
	}

	public static SelectElementsMessage ClearSelectionMessage => new();
}

internal sealed record SelectedElementsRequestMessage(bool RequestIsFromTool) : HotDesignMessage
{
	public SelectedElementsRequestMessage() : this(false)
	{
	}
}

internal sealed record SelectedElementsResponseMessage(ElementIdentifierWithAssignedName[] SelectedElements) : HotDesignMessage;

internal sealed record SelectedElementPropertiesRequestMessage : HotDesignMessage;

/// <summary>The properties of the selected elements, grouped by category.</summary>
internal sealed record SelectedElementPropertiesResponseMessage(
	ExtendedPropertyDetails? CurrentProperty,
	List<ElementIdentifierWithPath> SelectedElements,
	IReadOnlyDictionary<string, PropertyDetails[]> Properties,
	IReadOnlyList<ResourceDetails> Resources) : HotDesignMessage;

/// <summary>The items of the selected collection property.</summary>
internal sealed record SelectedElementPropertyItemsResponseMessage(ExtendedPropertyDetails? Property, List<string> Items) : HotDesignMessage;

/// <summary>Asks for the members under <paramref name="Path"/> of the data context, of a named element or of a type.</summary>
internal sealed record NestedPropertiesRequestMessage(string Path, string? ElementName, TypeOnlyPropertyValue? ElementType) : HotDesignMessage;

internal sealed record NestedPropertiesResponseMessage(IReadOnlyList<PropertyDataHierarchy> Properties) : HotDesignMessage;

internal sealed record ElementNamesRequestMessage : HotDesignMessage;

internal sealed record ElementNamesResponseMessage(List<string> Names) : HotDesignMessage;

internal sealed record AncestorElementTypesRequestMessage : HotDesignMessage;

internal sealed record AncestorElementTypesResponseMessage(ImmutableReadOnlyList<TypeOnlyPropertyValue> Types, bool HasItemsControl) : HotDesignMessage;

internal sealed record AppDataRequestMessage : HotDesignMessage;

/// <summary>The resources, image assets and fonts of the app, for the property editors.</summary>
internal sealed record AppDataResponseMessage(
	IReadOnlyList<ResourceDetails> Resources,
	IReadOnlyList<string> Assets,
	IReadOnlyList<FontFamilyDisplay> Fonts,
	bool IsResponsiveExtensionsAvailable) : HotDesignMessage
{
	public static AppDataResponseMessage Create(List<ResourceDetails> resources, List<string> assets, List<FontFamilyDisplay>? fonts, bool isResponsiveExtensionsAvailable)
		=> new(resources, assets, fonts ?? [], isResponsiveExtensionsAvailable);
}
