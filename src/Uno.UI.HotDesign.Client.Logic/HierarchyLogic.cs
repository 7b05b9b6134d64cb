/*
 * Builds tree views of a live XAML element graph for a designer: a full element hierarchy, a
 * template hierarchy, and a scope tree that mostly keeps user controls, templates and the elements
 * or properties that lead to them. The two public hierarchy builders cache their last result,
 * keyed by root element reference and selection sequence, and InvalidateCache drops that cache.
 * Children come from the object descriptor. Each property that holds children becomes a Property
 * item whose selection path extends the parent's, and collection entries also carry their index.
 * The scope variant evaluates DataTemplate and DataTemplateSelector values and finds the content
 * presenter that renders them, adding those template nodes ahead of ordinary children.
 * PopulateFromHierarchy then collapses such an item tree into ScopeTreeNode objects.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.Logic.Types;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using WUX = Microsoft.UI.Xaml;
using WUXMedia = Microsoft.UI.Xaml.Media;

namespace Uno.UI.HotDesign.Client.Logic;

internal sealed partial class HierarchyLogic : IHierarchyLogic
{
	/// <summary>
	/// Supplies the child-bearing properties and property-grid properties used in every traversal
	/// below.
	/// </summary>
	private readonly IObjectDescriptor _objectDescriptor;
	/// <summary>
	/// Answers which types can be created in XAML for a collection property, which drives the drop
	/// target of each Property item.
	/// </summary>
	private readonly ITypesDiscovery _typesDiscovery;
	private readonly Client.Logic.Abstractions.IDesignTimeValueService _designTimeValueService;

	/// <summary>
	/// Cache for CreateHierarchy: the root instance, the result, and a snapshot of the selection it
	/// was built with.
	/// </summary>
	private WUX.FrameworkElement? _cachedRootElement;
	private ElementHierarchyItem? _cachedHierarchy;
	private ElementIdentifierWithPath[]? _cachedSelectedElements;
	/// <summary>
	/// Cache for CreateTemplateHierarchy, keyed additionally by template owner and template name.
	/// </summary>
	private WUX.FrameworkElement? _cachedTemplateRootElement;
	private string? _cachedTemplateOwner;
	private PropertyName? _cachedTemplateName;
	private ElementHierarchyItem? _cachedTemplateHierarchy;
	private ElementIdentifierWithPath[]? _cachedTemplateSelectedElements;

	public HierarchyLogic(
		IObjectDescriptor? objectDescriptor = null,
		ITypesDiscovery? typesDiscovery = null,
		Client.Logic.Abstractions.IDesignTimeValueService? valueService = null)
	{
		// Each dependency falls back to a shared default instance, so a parameterless construction
		// is usable.
		this._objectDescriptor = objectDescriptor ?? DefaultObjectDescriptor.Default;
		this._typesDiscovery = typesDiscovery ?? TypesDiscoveryService.Default;
		this._designTimeValueService = valueService ?? DesignTimeData.DesignTimeValueService.Default;
	}

	public void InvalidateCache()
	{
		// Clearing the hierarchy and root references is enough to force a rebuild, because both
		// cache checks require a matching root instance and a non-null cached hierarchy.
		_cachedRootElement = null;
		_cachedHierarchy = null;
		_cachedTemplateRootElement = null;
		_cachedTemplateOwner = null;
		_cachedTemplateName = null;
		_cachedTemplateHierarchy = null;
	}

	public ElementHierarchyItem CreateHierarchy(WUX.FrameworkElement element, IReadOnlyList<ElementIdentifierWithPath> selectedElements)
	{
		// Return cached version if element and selection are the same
		if (ReferenceEquals(_cachedRootElement, element) && _cachedHierarchy is not null
			&& _cachedSelectedElements is not null && _cachedSelectedElements.SequenceEqual(selectedElements))
		{
			// A hit needs the very same element instance plus a selection that is element-wise
			// equal; a new list with the same identifiers in the same order still hits, while a
			// reordered one rebuilds.
			return _cachedHierarchy;
		}

		// Shared list passed down the whole recursion and into FindDirectChildrenByDescriptor,
		// seeded with the root.
		var rootHierarchyElements = new List<object> { element };
		var hierarchy = CreateHierarchyItem(element, forTemplate: false, null, selectedElements, rootHierarchyElements, null);

		_cachedRootElement = element;
		_cachedHierarchy = hierarchy;
		// Stores a copy of the selection so later changes to the caller's list cannot silently
		// alter the cache key.
		_cachedSelectedElements = selectedElements.ToArray();

		return hierarchy;
	}

	public ElementHierarchyItem CreateTemplateHierarchy(WUX.FrameworkElement element, string? templateOwner, PropertyName templateName, IReadOnlyList<ElementIdentifierWithPath> selectedElements)
	{
		// Return cached version if parameters are the same
		if (ReferenceEquals(_cachedTemplateRootElement, element) &&
			_cachedTemplateOwner == templateOwner &&
			_cachedTemplateName == templateName &&
			_cachedTemplateHierarchy is not null &&
			_cachedTemplateSelectedElements is not null && _cachedTemplateSelectedElements.SequenceEqual(selectedElements))
		{
			return _cachedTemplateHierarchy;
		}

		var hierarchy = CreateTemplateHierarchyItem(element, templateOwner, templateName, selectedElements);

		_cachedTemplateRootElement = element;
		_cachedTemplateOwner = templateOwner;
		_cachedTemplateName = templateName;
		_cachedTemplateHierarchy = hierarchy;
		_cachedTemplateSelectedElements = selectedElements.ToArray();

		return hierarchy;
	}

	/// <summary>
	/// Breadth-first walk in which children is both the work queue and the result; the loop
	/// re-reads Count, so appended elements are visited too. Example: root with children A and B,
	/// where A has child C, gives [root, A, B, C], and the root is dropped to return [A, B, C].
	/// </summary>
	public IReadOnlyCollection<WUX.FrameworkElement> FindHierarchyDependences(WUX.FrameworkElement rootElement)
	{
		var hierarchyElements = new List<object> { rootElement };
		var children = new List<WUX.FrameworkElement> { rootElement };
		for (var i = 0; i < children.Count; i++)
		{
			var element = children[i];
			foreach (var props in element.FindDirectChildrenByDescriptor(_objectDescriptor, hierarchyElements))
			{
				children.AddRange(props.elements);
			}
		}

		return children
			.Slice(1, children.Count - 1);
	}

	/// <summary>
	/// Non-collection properties never accept drops; a collection accepts content insertion only
	/// when at least one XAML-creatable type exists for it, and that type list is returned
	/// alongside.
	/// </summary>
	private (DropTargetType, IReadOnlyList<Type>) GetDropTargetType(IProperty property)
	{
		if (!property.Metadata.IsCollection)
		{
			return (DropTargetType.None, Array.Empty<Type>());
		}

		var types = _typesDiscovery.GetXamlCreatableTypes(property);

		return (
			types.Any() ? DropTargetType.ContentInsertion : DropTargetType.None,
			types);
	}

	/// <summary>
	/// Produces one Property item per child-bearing property of element, each holding the items
	/// built for that property's elements via CreateHierarchyItem.
	/// </summary>
	private IReadOnlyCollection<(IProperty property, ElementHierarchyItem item)> CreateHierarchyChildren(
		WUX.FrameworkElement element,
		ElementIdentifierWithPath selectableIdentifier,
		bool forTemplate,
		IReadOnlyList<ElementIdentifierWithPath> selectedElements,
		IList<object>? hierarchyElements)
	{
		// Top-level callers may pass null; a fresh list holding just this element is used then.
		hierarchyElements ??= new List<object> { element };
		var list = new List<(IProperty property, ElementHierarchyItem item)>();
		var elementIdentifier = element.ToElementIdentifier();

		var children = element.FindDirectChildrenByDescriptor(_objectDescriptor, hierarchyElements);
		foreach (var props in children)
		{
			var childCollectionProperty = props.property.Metadata.IsCollection;
			// A single-valued property's path segment carries its first child's identifier and the
			// property name. A collection's segment names only the property, and each child then
			// appends its own identifier and index, e.g. Children entry 1 gets path + (null,
			// "Children") + (childId, null, 1).
			var propertyIdentifier = !childCollectionProperty
				? selectableIdentifier + new ElementSelectionPath(props.elements.FirstOrDefault()?.ToElementIdentifier(), props.property.Metadata.Name)
				: selectableIdentifier + new ElementSelectionPath(null, props.property.Metadata.Name);

			// Lazy sequence: the recursive builds run only when ToArray is called in the item
			// constructor, and null results are dropped.
			var childHierarchyItems = props
				.elements
				.Select((childElement, idx)
					=> CreateHierarchyItem(
						childElement,
						forTemplate,
						element,
						selectedElements,
						hierarchyElements,
						childCollectionProperty ? propertyIdentifier + new ElementSelectionPath(childElement.ToElementIdentifier(), null, idx) : propertyIdentifier))
				.Where(item => item is not null)
				.Select(item => item!);

			var propertyType = GetDropTargetType(props.property);
			// Elements with a valid identifier need no label; otherwise the runtime type name
			// stands in.
			var displayName = elementIdentifier.IsValid
				? string.Empty
				: element.GetType()?.Name;
			var properties =
				new ElementHierarchyItem(
					element,
					HierarchyItemType.Property,
					isMissingElementIdentifier: !elementIdentifier.IsValid,
					isSelected: selectedElements.Contains(propertyIdentifier),
					isSelectable: propertyIdentifier.Id.IsValid,
					forTemplate,
					element.Visibility == WUX.Visibility.Collapsed,
					propertyIdentifier,
					displayName,
					propertyName: props.property.Metadata.Name,
					dropTargetType: propertyType.Item1,
					false,
					false,
					children: childHierarchyItems.ToArray(),
					dropTargetTypes: propertyType.Item2.Select(t => TypeOnlyPropertyValue.Create(t, null)).ToArray());

			list.Add((props.property, properties));
		}

		return list;
	}

	/// <summary>
	/// Generates a display name for a template (ControlTemplate or DataTemplate).
	/// </summary>
	private string GenerateTemplateDisplayName(WUX.FrameworkElement element, IProperty property, WUX.DataTemplate dataTemplate)
	{
		// Gives "list1 - ItemTemplate" for a named owner, else "[ListView] - ItemTemplate".
		if (!string.IsNullOrEmpty(element.Name))
		{
			return $"{element.Name} - {property.Metadata.Name}";
		}

		return $"[{element.GetType().Name}] - {property.Metadata.Name}";
	}

	/// <summary>
	/// Scans each child-bearing property of parent in turn, resetting index per property, so index
	/// is the child's position within the property that holds it; when nothing matches, index is -1
	/// and the result is false.
	/// </summary>
	public bool TryFindInChildren(WUX.FrameworkElement parent, WUX.FrameworkElement child, [NotNullWhen(true)] out IProperty? parentProperty, out int index)
	{
		parentProperty = null;
		index = -1;

		// A fresh list holding only parent is used rather than any shared traversal list.
		var children = parent.FindDirectChildrenByDescriptor(_objectDescriptor, new List<object> { parent });
		foreach (var props in children)
		{
			var property = props.property;
			var collection = props.elements;
			index = 0;
			foreach (var grandChild in collection)
			{
				if (ReferenceEquals(grandChild, child))
				{
					parentProperty = property;
					return true;
				}

				index++;
			}
		}

		index = -1;
		return false;
	}

	/// <summary>
	/// Creates template node children for the scope tree:
	/// • Template nodes appear only for DataTemplate or DataTemplateSelector property values.
	/// • Template selectors are traversed only for their DataTemplate properties.
	/// </summary>
	private IReadOnlyCollection<(IProperty property, ElementHierarchyItem item)> CreateTemplateNodesForScopeHierarchy(
		WUX.FrameworkElement element,
		ElementIdentifierWithPath selectableIdentifier,
		IReadOnlyList<ElementIdentifierWithPath> selectedElements,
		IList<object>? hierarchyElements)
	{
		var templateChildren = new List<(IProperty, ElementHierarchyItem)>();

		// Query for template properties only
		var templateProperties = _objectDescriptor
			.GetPropertyGridProperties(element, DisplayPriority.ContentProperty, null, null);

		foreach (var property in templateProperties)
		{
			// Each property is evaluated in its own try, so one failing getter or template lookup
			// does not stop the others.
			try
			{
				var dataTemplate = property.GetValue(element);
				if (dataTemplate is WUX.DataTemplate template)
				{
					var templateNode = CreateTemplateNodeForScope(element, property, template, selectableIdentifier, selectedElements, hierarchyElements);
					if (templateNode is not null)
					{
						templateChildren.Add((property, templateNode));
					}
				}
				else if (dataTemplate is WUX.Controls.DataTemplateSelector templateSelector)
				{
					// A selector can yield zero or one container node, so its result is appended
					// as a range.
					var templateSelectorNodes = CreateTemplateSelectorNodesForScope(element, property, templateSelector, selectableIdentifier, selectedElements, hierarchyElements);
					templateChildren.AddRange(templateSelectorNodes);
				}
			}
			catch
			{
				// Ignore errors in template evaluation
			}
		}

		return templateChildren;
	}

	/// <summary>
	/// Creates a template node for scope hierarchy (finds its linked container).
	/// </summary>
	private ElementHierarchyItem? CreateTemplateNodeForScope(
		WUX.FrameworkElement element,
		IProperty property,
		WUX.DataTemplate dataTemplate,
		ElementIdentifierWithPath selectableIdentifier,
		IReadOnlyList<ElementIdentifierWithPath> selectedElements,
		IList<object>? hierarchyElements)
	{
		var displayName = GenerateTemplateDisplayName(element, property, dataTemplate);
		var propertyIdentifier = selectableIdentifier + new ElementSelectionPath(null, property.Metadata.Name);

		// Find the content that uses this template
		WUX.FrameworkElement? contentElement = null;
		try
		{
			var presenters = element.GetContentPresenters();
			// The first pass matches a presenter whose ContentTemplate is this template.
			var contentPresenter = presenters.FirstOrDefault(p => p.ContentTemplate == dataTemplate);

			if (contentPresenter is null)
			{
				// The fallback asks each presenter's template selector which template it would
				// pick for its current content; selectors that throw count as no match.
				contentPresenter = presenters.FirstOrDefault(p =>
				{
					try
					{
						if (p.ContentTemplateSelector is { } selector)
						{
							var t = selector.SelectTemplate(p.Content, p);
							return t == dataTemplate;
						}
					}
					catch { }
					return false;
				});
			}

			if (contentPresenter is not null)
			{
				// Uses the presenter's content when it is a FrameworkElement, otherwise its first
				// visual child, which holds the template's generated root.
				if (contentPresenter.Content is WUX.FrameworkElement valid)
				{
					contentElement = valid;
				}
				else
				{
					if (WUXMedia.VisualTreeHelper.GetChildrenCount(contentPresenter) > 0)
					{
						if (WUXMedia.VisualTreeHelper.GetChild(contentPresenter, 0) is WUX.FrameworkElement fe1)
						{
							contentElement = fe1;
						}
					}
				}
			}
		}
		catch
		{
			// Any failure while locating presenters yields no node at all.
			return null;
		}

		if (contentElement is null)
		{
			// A template with no rendered instance found gets no node, so templates not currently
			// shown never appear in the scope tree.
			return null;
		}

		// The rendered root joins the shared list before its subtree is built under the template's
		// path.
		hierarchyElements!.Add(contentElement);
		var templateContent = CreateScopeHierarchyItem(
			contentElement,
			forTemplate: true,
			parentElement: element,
			selectedElements,
			hierarchyElements,
			propertyIdentifier);

		// The template node is owned by the element that declares the template and always carries
		// forTemplate and no drop target.
		var templateNode = new ElementHierarchyItem(
			element, // The owner of the template
			HierarchyItemType.TemplateProperty,
			isMissingElementIdentifier: false,
			isSelected: selectedElements.Contains(propertyIdentifier),
			isSelectable: true, // Template nodes should be selectable for highlighting in the rendering area
			forTemplate: true,
			false,
			propertyIdentifier,
			displayName,
			propertyName: property.Metadata.Name,
			dropTargetType: DropTargetType.None,
			false,
			false,
			dropTargetTypes: null,
			children: templateContent is not null ? [templateContent] : Array.Empty<ElementHierarchyItem>());

		return templateNode;
	}

	/// <summary>
	/// Creates template selector nodes for the hierarchy.
	/// </summary>
	private IReadOnlyCollection<(IProperty property, ElementHierarchyItem item)> CreateTemplateSelectorNodesForScope(
		WUX.FrameworkElement element,
		IProperty selectorProperty,
		WUX.Controls.DataTemplateSelector templateSelector,
		ElementIdentifierWithPath selectableIdentifier,
		IReadOnlyList<ElementIdentifierWithPath> selectedElements,
		IList<object>? hierarchyElements)
	{
		var templateSelectorNodes = new List<(IProperty, ElementHierarchyItem)>();
		// Templates exposed by the selector are placed under the selector property's path segment,
		// not directly under the owner.
		var selectorIdentifier = selectableIdentifier + new ElementSelectionPath(null, selectorProperty.Metadata.Name);
		var templateSelectorProperties = templateSelector.GetDataTemplateProperties(_objectDescriptor);
		var templateItems = new List<ElementHierarchyItem>();

		foreach (var templateSelectorProperty in templateSelectorProperties)
		{
			try
			{
				var dataTemplate = templateSelectorProperty.GetValue(templateSelector) as WUX.DataTemplate;
				if (dataTemplate is not null)
				{
					// The owner element, not the selector, is searched for presenters rendering
					// each selector template.
					var templateNode = CreateTemplateNodeForScope(element, templateSelectorProperty, dataTemplate, selectorIdentifier, selectedElements, hierarchyElements);
					if (templateNode is not null)
					{
						templateItems.Add(templateNode);
					}
				}
			}
			catch
			{
				// Ignore errors in template evaluation
			}
		}

		// A container node is emitted only when at least one selector template produced a node;
		// otherwise an empty collection is returned.
		if (templateItems.Count > 0)
		{
			var elementIdentifier = element.ToElementIdentifier();
			var displayName = elementIdentifier.IsValid
				? string.Empty
				: element.GetType()?.Name;

			var selectorNode = new ElementHierarchyItem(
				element,
				HierarchyItemType.Property, // Not a template - no selection/observation filtering
				isMissingElementIdentifier: !elementIdentifier.IsValid,
				isSelected: selectedElements.Contains(selectorIdentifier),
				isSelectable: selectorIdentifier.Id.IsValid,
				forTemplate: true,
				element.Visibility == WUX.Visibility.Collapsed,
				selectorIdentifier,
				displayName: displayName,
				propertyName: selectorProperty.Metadata.Name,
				dropTargetType: DropTargetType.None,
				false,
				false,
				dropTargetTypes: Array.Empty<TypeOnlyPropertyValue>(),
				children: templateItems.ToArray());

			templateSelectorNodes.Add((selectorProperty, selectorNode));
		}

		return templateSelectorNodes;
	}

	/// <summary>
	/// Creates children for scope hierarchy, with template nodes placed before the direct children.
	/// </summary>
	private IReadOnlyCollection<(IProperty property, ElementHierarchyItem item)> CreateScopeHierarchyChildren(
		WUX.FrameworkElement element,
		ElementIdentifierWithPath selectableIdentifier,
		bool forTemplate,
		IReadOnlyList<ElementIdentifierWithPath> selectedElements,
		IList<object>? hierarchyElements)
	{
		// Mirrors CreateHierarchyChildren, but recurses through CreateScopeHierarchyItem and
		// prepends template nodes.
		var list = new List<(IProperty property, ElementHierarchyItem item)>();

		var elementIdentifier = element.ToElementIdentifier();

		// Template nodes are injected before any direct children so the scope hierarchy reads top-down from the scope root.
		var templateChildren = CreateTemplateNodesForScopeHierarchy(element, selectableIdentifier, selectedElements, hierarchyElements);
		list.AddRange(templateChildren);

		var children = element.FindDirectChildrenByDescriptor(_objectDescriptor, hierarchyElements);
		foreach (var props in children)
		{
			var childCollectionProperty = props.property.Metadata.IsCollection;
			var propertyIdentifier = !childCollectionProperty
				? selectableIdentifier + new ElementSelectionPath(props.elements.FirstOrDefault()?.ToElementIdentifier(), props.property.Metadata.Name)
				: selectableIdentifier + new ElementSelectionPath(null, props.property.Metadata.Name);

			var childHierarchyItems = props
				.elements
				.Select((childElement, idx) => CreateScopeHierarchyItem(
					childElement,
					forTemplate,
					element,
					selectedElements,
					hierarchyElements,
					childCollectionProperty ? propertyIdentifier + new ElementSelectionPath(childElement.ToElementIdentifier(), null, idx) : propertyIdentifier))
				.Where(item => item is not null)
				.Select(item => item!);

			// Drop targets and labels are computed the same way as in the plain hierarchy, so both
			// trees agree on them.
			var propertyType = GetDropTargetType(props.property);
			var displayName = elementIdentifier.IsValid
				? string.Empty
				: element.GetType()?.Name;
			var properties = new ElementHierarchyItem(
				element,
				HierarchyItemType.Property,
				isMissingElementIdentifier: !elementIdentifier.IsValid,
				isSelected: selectedElements.Contains(propertyIdentifier),
				isSelectable: propertyIdentifier.Id.IsValid,
				forTemplate,
				element.Visibility == WUX.Visibility.Collapsed,
				propertyIdentifier,
				displayName,
				propertyName: props.property.Metadata.Name,
				dropTargetType: propertyType.Item1,
				false,
				false,
				children: childHierarchyItems.ToArray(),
				dropTargetTypes: propertyType.Item2.Select(t => TypeOnlyPropertyValue.Create(t, null)).ToArray());

			list.Add((props.property, properties));
		}

		return list;
	}

	private ScopeTreeNode? BuildScopeTree(HierarchyItem? hierarchyRoot)
	{
		// A null hierarchy yields no scope tree instead of an empty node.
		if (hierarchyRoot is null)
		{
			return null;
		}

		return PopulateFromHierarchy(null, hierarchyRoot);
	}

	/// <summary>
	/// Recursively walks the hierarchy wrapping elements, collections, content properties, and
	/// templates into scope tree nodes. Each valid element node maintains its hierarchy order;
	/// invalid (non-scope) nodes are grafted out and their children promoted to the nearest
	/// valid ancestor. The root always gets a node, which holds the scopes of all its children.
	/// </summary>
	private static ScopeTreeNode? PopulateFromHierarchy(ScopeTreeNode? parentNode, HierarchyItem item)
	{
		// Items that map to a node attach to parentNode and become the parent of their own
		// children; items that map to null leave current at parentNode, so their children attach
		// to the nearest kept ancestor. Recursive calls return that current node; the top call
		// returns the root.
		var root = parentNode is null ? null : parentNode;
		var current = parentNode;

		// At the top call an unmapped item still gets an Element node, so the tree always has a
		// root. Example: a Page with no templates becomes that fallback root, and a plain Grid
		// under it maps to null, so the Grid's kept descendants attach directly to the Page node.
		var scopeNode = CreateNodeForHierarchyItem(item) ?? (parentNode is null ? new ScopeTreeNode(item.DisplayName, ScopeType.Element, item.ElementIdentifierWithPath) : null);
		if (scopeNode is not null)
		{
			parentNode?.Children.Add(scopeNode);
			current = scopeNode;
			root ??= scopeNode;
		}

		var children = item.Children;
		if (children is null || children.Length == 0)
		{
			return parentNode is not null ? current : root;
		}

		foreach (var child in children)
		{
			var result = PopulateFromHierarchy(current, child);

			if (parentNode is null && root is null)
			{
				root = result;
			}
		}

		return parentNode is not null ? current : root;
	}

	/// <summary>
	/// Maps a <see cref="HierarchyItem"/> to the corresponding <see cref="ScopeTreeNode"/>
	/// or returns <c>null</c> if it should be skipped.
	/// </summary>
	internal static ScopeTreeNode? CreateNodeForHierarchyItem(HierarchyItem item)
	{
		// The identifier check comes first, so any item without a valid identifier becomes an
		// Invalid node whatever its item type.
		if (item.ElementIdentifier?.IsValid != true)
		{
			return new ScopeTreeNode(item.DisplayName, ScopeType.Invalid, ElementIdentifier.Empty);
		}

		if (item.ItemType == HierarchyItemType.TemplateProperty)
		{
			// Template items become DataTemplate scopes under their own selection path.
			return new ScopeTreeNode(GetTemplateName(item), ScopeType.DataTemplate, item.ElementIdentifierWithPath);
		}

		if (item.ItemType == HierarchyItemType.Property)
		{
			// Property containers holding template nodes
			if (item.Children?.Any(static c => c.ItemType == HierarchyItemType.TemplateProperty) == true)
			{
				return new ScopeTreeNode(
					item.PropertyName?.ToString() ?? item.DisplayName,
					ScopeType.Element,
					item.ElementIdentifierWithPath);
			}

			return null;
		}

		if (item.ItemType != HierarchyItemType.Element) return null;

		// An element whose type cannot be resolved is skipped and its children promoted.
		var elementType = ResolveElementType(item);
		if (elementType is null) return null;

		// UserControl — always a scope root
		if (typeof(WUX.Controls.UserControl).IsAssignableFrom(elementType))
		{
			return new ScopeTreeNode(GetElementDisplayName(item, elementType), ScopeType.UserControl, item.ElementIdentifierWithPath, true, elementType);
		}

		// Regular element nodes are kept only when they hold template nodes,
		// directly or through one of their properties.
		if (item.Children is not null)
		{
			// Looks two levels down: a direct template child, or a Property child that directly
			// holds one.
			var hasTemplateChild = item.Children.Any(c => c.ItemType == HierarchyItemType.TemplateProperty ||
				(c.ItemType == HierarchyItemType.Property && c.Children?
				.Any(pc => pc.ItemType == HierarchyItemType.TemplateProperty) == true));
			if (hasTemplateChild)
			{
				return new ScopeTreeNode(
					GetElementDisplayName(item, elementType),
					ScopeType.Element,
					item.ElementIdentifierWithPath,
					true,
					elementType);
			}
		}

		return null;
	}

	private static Type? ResolveElementType(HierarchyItem item)
	{
		var fullyQualifiedName = item.ElementIdentifier?.ElementTypeFullyQualifiedName;
		if (!string.IsNullOrWhiteSpace(fullyQualifiedName))
		{
			// Type.GetType returns null when the name cannot be resolved, which leads the caller
			// to skip the item.
			return Type.GetType(fullyQualifiedName!);
		}

		return null;
	}

	private static string GetElementDisplayName(HierarchyItem item, Type elementType)
	{
		if (!string.IsNullOrWhiteSpace(item.ElementName))
		{
			// Produces "header - [TextBlock]" for a named element, otherwise "[TextBlock]".
			return item.ElementName + " - [" + elementType.Name + "]";
		}

		return "[" + elementType.Name + "]";
	}

	private static string GetTemplateName(HierarchyItem item)
	{
		var ownerTypeName = item.ElementIdentifier?.ElementTypeName;
		var propertyName = item.PropertyName?.ToString();
		if (!string.IsNullOrWhiteSpace(ownerTypeName) && !string.IsNullOrWhiteSpace(propertyName))
		{
			// Example: owner type ListView and property ItemTemplate give "ListView.ItemTemplate".
			return ownerTypeName + "." + propertyName;
		}

		// With only one part present it is used alone; with neither, the fixed label "Template".
		return propertyName ?? ownerTypeName ?? "Template";
	}
}
