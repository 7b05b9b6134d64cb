using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Models;

internal enum HierarchyItemType
{
	Element,
	Property,
	TemplateProperty,
}

/// <summary>
/// Which drops an element of the tree accepts.
/// </summary>
internal enum DropTargetType
{
	None,
	Single,
	Multiple,
	Index,
	ContentInsertion,
}

/// <summary>A node of the elements tree sent to the tree panel.</summary>
internal record HierarchyItem(
	HierarchyItemType ItemType,
	ElementIdentifierWithPath? ElementIdentifierWithPath,
	string? ElementName,
	string? DisplayName,
	PropertyName? PropertyName,
	bool IsSelected,
	bool IsSelectable,
	bool IsInTemplate,
	bool IsCollapsed,
	bool IsMissingElementIdentifier,
	DropTargetType DropTargetType,
	TypeOnlyPropertyValue[]? SupportedTypes,
	bool CanEditAsUserControl,
	bool HasDesignTimeData,
	HierarchyItem[] Children)
{
	/// <summary>The element of the item: the last one its path reaches (the owner, for a property or a template).</summary>
	public ElementIdentifier? ElementIdentifier => ElementIdentifierWithPath?.Path.LastOrDefault(p => p.ElementIdentifier is not null)?.ElementIdentifier ?? ElementIdentifierWithPath?.Id;

	/// <summary>This item and its descendants that match the predicate, leaving out the collapsed items and their descendants.</summary>
	public IEnumerable<HierarchyItem> VisibleDescendants(Func<HierarchyItem, bool> predicate)
		=> IsCollapsed
			? []
			: (predicate(this) ? [this] : Enumerable.Empty<HierarchyItem>()).Concat(Children.SelectMany(child => child.VisibleDescendants(predicate)));
}
