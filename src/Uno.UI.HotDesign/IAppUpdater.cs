/*
 * Declares what the tools call to change the running app and its XAML. It covers applying,
 * reverting and restoring history entries, finding live elements by identifier, creating objects
 * from XAML, reading XAML and properties back from the shadow DOM, and handling design-time values
 * and template data contexts.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;

namespace Uno.UI.HotDesign;

/// <summary>Applies the changes to the running app and to its XAML (through the shadow XAML DOM and the dev server).</summary>
internal interface IAppUpdater
{
	IXamlUpdateService XamlUpdateService { get; }

	/// <summary>Applies an editing message, recording it in the history; returns what changed and the element to select.</summary>
	Task<(ChangeInfo Change, ElementIdentifierWithPath? ParentElement)> ChangeApplication(BaseRevertibleMessage message);

	Task ProcessAllXamlUpdateMessagesAndUpdateRunningApp();

	/// <summary>
	/// By default this refreshes the toolbox, elements and properties tools, but not stories.
	/// </summary>
	void RefreshTools(bool updateToolbox = true, bool updateElements = true, bool updateProperties = true, bool updateStories = false);

	Task RemoveAnyPreviewElements();

	void BroadcastChangeHistory();

	/// <summary>
	/// Both revert and restore take an optional history entry identifier and report the change they
	/// caused as a ChangeInfo.
	/// </summary>
	Task<ChangeInfo> RevertToEntry(string? identifier = null, bool forceHotReload = false);

	Task<ChangeInfo> RestoreToEntry(string? identifier = null);

	/// <summary>
	/// When this returns true, element is non-null. An alternative root element may be passed in.
	/// </summary>
	bool TryGetElement(ElementIdentifier identifier, [NotNullWhen(true)] out FrameworkElement? element, FrameworkElement? alternativeRootElement = null);

	Task<DependencyObject?> CreateFromXaml(string xaml, IReadOnlyDictionary<string, string>? namespaces = null);

	(string, IReadOnlyDictionary<string, string>) GetOriginalXamlFromShadowDom(ElementIdentifier elementIdentifier, bool stripShadowId = true);

	IReadOnlyDictionary<PropertyName, XamlValue> GetXamlPropertiesFromElement(ElementIdentifier elementIdentifier);

	/// <summary>
	/// This and GetDataContext take the same element, template name and property name.
	/// GetDataContext adds an index to pick one data item.
	/// </summary>
	int GetDataContextMaxIndex(FrameworkElement element, PropertyName? templateName, PropertyName? propertyName);

	object? GetDataContext(FrameworkElement element, PropertyName? templateName, PropertyName? propertyName, int dataIndex);

	Task AddDefaultDataTemplate(ElementIdentifier parentIdentifier, PropertyName propertyName, PropertyName selectorTemplatePropertyName, FrameworkElement alternativeRootElement);

	Task AddStory(Type controlType, string styleKey);

	IEnumerable<Type> GetAncestorsTypes();

	void ClearDesignTimeValues();

	/// <summary>
	/// When designTimeProperties is null it is optional. ExtractDesignTimeProperties produces a
	/// dictionary of this same shape from a parsed tree.
	/// </summary>
	void UpdateWithDesignTimeValues(FrameworkElement element, IDictionary<PropertyName, XamlValue>? designTimeProperties = null);

	IDictionary<PropertyName, XamlValue> ExtractDesignTimeProperties(XamlTree xamlTree);

	/// <summary>
	/// The request can be cancelled through ct.
	/// </summary>
	Task<double> RetrieveCreditsUsed(CancellationToken ct);
}
