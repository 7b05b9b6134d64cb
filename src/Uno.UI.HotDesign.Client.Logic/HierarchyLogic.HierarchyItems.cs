using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic;

/// <summary>The element items of the trees: the elements tree, the tree of an edited template and the tree the scopes come from.</summary>
internal sealed partial class HierarchyLogic
{
	/// <summary>The tag of the element dragged from the toolbox, which is not part of the app.</summary>
	private const string PreviewContentTag = "HotDesignPreviewContent";

	/// <summary>The editing scopes of the app: its user controls and the data templates its elements use.</summary>
	public ScopeTreeNode? CreateScopeHierarchy(FrameworkElement rootElement)
		=> BuildScopeTree(CreateScopeHierarchyItem(rootElement, forTemplate: false, parentElement: null, [], new List<object> { rootElement }, null));

	/// <summary>
	/// Builds the elements-tree item of an element, with one Property item for each child property
	/// the object descriptor finds. Returns null for the toolbox preview element.
	/// </summary>
	private ElementHierarchyItem? CreateHierarchyItem(
		FrameworkElement element,
		bool forTemplate,
		FrameworkElement? parentElement,
		IReadOnlyList<ElementIdentifierWithPath> selectedElements,
		IList<object>? hierarchyElements,
		ElementIdentifierWithPath? selectableIdentifier)
		=> CreateElementItem(element, forTemplate, parentElement, selectedElements, selectableIdentifier,
			identifier => CreateHierarchyChildren(element, identifier, forTemplate, selectedElements, hierarchyElements));

	/// <summary>
	/// Like CreateHierarchyItem, but the children also get template nodes. The passed
	/// selectableIdentifier is ignored, so selection always uses the element's own identifier.
	/// </summary>
	private ElementHierarchyItem? CreateScopeHierarchyItem(
		FrameworkElement element,
		bool forTemplate,
		FrameworkElement? parentElement,
		IReadOnlyList<ElementIdentifierWithPath> selectedElements,
		IList<object>? hierarchyElements,
		ElementIdentifierWithPath? selectableIdentifier)
		=> CreateElementItem(element, forTemplate, parentElement, selectedElements, selectableIdentifier: null, // a scope is opened by its element's own identifier
			identifier => CreateScopeHierarchyChildren(element, identifier, forTemplate, selectedElements, hierarchyElements));

	/// <summary>The root of the tree of a data template being edited: the template, holding the content it produced.</summary>
	private ElementHierarchyItem CreateTemplateHierarchyItem(
		FrameworkElement element,
		string? templateOwner,
		PropertyName templateName,
		IReadOnlyList<ElementIdentifierWithPath> selectedElements)
	{
		// A ContentControl whose Content is an element shows that element. Otherwise the root
		// child of its content presenter is used. With neither, the template item has no children.
		var content = (element as ContentControl)?.Content as FrameworkElement ?? element.GetContentPresenterRootChild();
		var contentItem = content is null ? null : CreateHierarchyItem(content, forTemplate: true, element, selectedElements, new List<object> { element }, null);

		return new ElementHierarchyItem(
			element,
			HierarchyItemType.TemplateProperty,
			isMissingElementIdentifier: false,
			isSelected: false,
			isSelectable: false,
			forTemplate: true,
			isCollapsed: false,
			element.ToElementIdentifier(),
			string.IsNullOrEmpty(templateOwner) ? templateName.Name : $"{templateOwner}.{templateName.Name}",
			templateName,
			DropTargetType.None,
			canEditAsUserControl: false,
			hasDesignTimeData: false,
			children: contentItem is null ? [] : [contentItem]);
	}

	private ElementHierarchyItem? CreateElementItem(
		FrameworkElement element,
		bool forTemplate,
		FrameworkElement? parentElement,
		IReadOnlyList<ElementIdentifierWithPath> selectedElements,
		ElementIdentifierWithPath? selectableIdentifier,
		Func<ElementIdentifierWithPath, IReadOnlyCollection<(IProperty property, ElementHierarchyItem item)>> createChildren)
	{
		// Checked before anything else, so the preview element and its whole subtree are left out
		// of the tree.
		if (PreviewContentTag.Equals(element.Tag))
		{
			return null;
		}

		var elementIdentifier = element.ToElementIdentifier();
		// The path identifier, when given, decides selection and selectability. The element's own
		// identifier still decides isMissingElementIdentifier and the design-time data lookup.
		var identifier = selectableIdentifier ?? elementIdentifier;

		return new ElementHierarchyItem(
			element,
			HierarchyItemType.Element,
			isMissingElementIdentifier: !elementIdentifier.IsValid,
			isSelected: selectedElements.Contains(identifier),
			isSelectable: identifier.Id.IsValid,
			forTemplate,
			element.Visibility == Visibility.Collapsed,
			identifier,
			element.GetType().Name,
			propertyName: null,
			element.GetDropTargetType(parentElement, _objectDescriptor),
			canEditAsUserControl: element is UserControl and not Page,
			hasDesignTimeData: elementIdentifier.IsValid && _designTimeValueService.GetDesignTimeValues(elementIdentifier).Count > 0,
			children: [.. createChildren(identifier).Select(child => child.item)]);
	}
}
