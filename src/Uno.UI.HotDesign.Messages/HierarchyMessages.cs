using Uno.UI.HotDesign.Client;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record HierarchyRequestMessage(bool RequestIsFromTool, bool FlushCache) : HotDesignMessage
{
	public HierarchyRequestMessage() : this(false, false)
	{
	}
}

/// <summary>The elements tree, the tree of editing scopes, the element edited in the overlay and the breadcrumb of the open editors.</summary>
internal sealed record HierarchyResponseMessage(
	HierarchyItem? Root,
	ScopeTreeNode? ScopeRoot,
	ElementIdentifierWithPath? CurrentScopeId,
	IReadOnlyList<TemplateEditorBreadcrumbItem> BreadcrumbItems) : HotDesignMessage;

/// <summary>Opens the editors down to the scope selected in the scopes tree (a path from the root down to it).</summary>
internal sealed record ChangeScopeMessage(ScopeTreeNode? ScopePathToSelectedNode) : HotDesignMessage;

/// <summary>A node of the tree of editing scopes (user controls and templates).</summary>
internal sealed record ScopeTreeNode(string DisplayName, ScopeType ScopeType, ElementIdentifierWithPath? ElementIdentifierWithPath, bool IsElementNode = false, Type? ElementType = null)
{
	public List<ScopeTreeNode> Children { get; init; } = [];
}

internal sealed record ToggleVisibilityMessage(ElementIdentifier ElementIdentifier) : HotDesignMessage;

internal sealed record ForceReloadMessage(ElementIdentifier Identifier) : HotDesignMessage;

internal sealed record ReloadShadowDomMessage : HotDesignMessage;
