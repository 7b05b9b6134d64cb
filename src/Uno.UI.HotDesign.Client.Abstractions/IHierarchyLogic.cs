/*
 * The interface only declares the operations; the nodes it returns are ElementHierarchyItem
 * records, which keep the live FrameworkElement beside the tree data.
 */
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Abstractions;

/// <summary>Builds the elements tree (and the tree of editing scopes) of the running app.</summary>
internal interface IHierarchyLogic
{
	void InvalidateCache();

	/// <summary>
	/// The selected elements come as identifiers with paths, the same type each node carries, so an
	/// implementation can match them node by node.
	/// </summary>
	ElementHierarchyItem CreateHierarchy(FrameworkElement rootElement, IReadOnlyList<ElementIdentifierWithPath> selectedElements);

	ElementHierarchyItem CreateTemplateHierarchy(FrameworkElement rootElement, string? templateOwner, PropertyName templateName, IReadOnlyList<ElementIdentifierWithPath> selectedElements);

	ScopeTreeNode? CreateScopeHierarchy(FrameworkElement rootElement);

	IReadOnlyCollection<FrameworkElement> FindHierarchyDependences(FrameworkElement rootElement);
}
