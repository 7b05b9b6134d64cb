using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Abstractions;

/// <summary>A node of the elements tree on the client side: it also holds the element of the running app.</summary>
internal sealed record ElementHierarchyItem : HierarchyItem
{
	public ElementHierarchyItem(
		FrameworkElement element,
		HierarchyItemType itemType,
		bool isMissingElementIdentifier,
		bool isSelected,
		bool isSelectable,
		bool forTemplate,
		bool isCollapsed,
		ElementIdentifierWithPath? identifier,
		string? displayName,
		PropertyName? propertyName,
		DropTargetType dropTargetType,
		bool canEditAsUserControl,
		bool hasDesignTimeData,
		TypeOnlyPropertyValue[]? dropTargetTypes = null,
		ElementHierarchyItem[]? children = null)
		: base(itemType, identifier, element.Name, displayName, propertyName, isSelected, isSelectable, forTemplate, isCollapsed, isMissingElementIdentifier, dropTargetType, dropTargetTypes, canEditAsUserControl, hasDesignTimeData, children ?? [])
	{
		Element = element;
		Children = children ?? [];
	}

	public FrameworkElement Element { get; }

	public new ElementHierarchyItem[] Children { get; }

	/// <summary>The bounds of the element, in window coordinates.</summary>
	public Rect Frame => Element.GetFrame();

	/// <summary>The element, if it is still in the tree of <paramref name="root"/>.</summary>
	public FrameworkElement? IsExistingElement(FrameworkElement root)
	{
		for (DependencyObject? current = Element; current is not null; current = VisualTreeHelper.GetParent(current))
		{
			if (current == root)
			{
				return Element;
			}
		}

		return null;
	}
}
