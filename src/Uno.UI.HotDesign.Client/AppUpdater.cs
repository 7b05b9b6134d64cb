/*
 * Applies design-surface edits both to the XAML source, held in an in-memory shadow DOM built from
 * embedded sources, and to the running app's element tree. Each handler (add, add property
 * element, move, delete) returns ChangeInfo flags, an optional identifier of the affected element
 * and an optional revert message. File edits are made in the shadow DOM first, then turned into a
 * FileUpdateOperation with the new file contents and passed to EnqueueUpdateOperation; the
 * constructor starts ProcessUpdateMessages on the thread pool. The live tree is changed with
 * TryRemoveFromProperty and TryAddToProperty only after the XAML step succeeds. AI generation
 * calls go to an AIService that this class creates itself, with progress sent as inline system
 * messages through the message broker.
 */
using System;
using System.Collections.Generic;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml;
using Microsoft.UI;
using Uno;
using Uno.Extensions;
using Uno.Logging;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Client.Core.XamlProvider;
using Uno.UI.HotDesign.Client.Logic.AI;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.PropertyGrid;
using Uno.UI.HotDesign.Hierarchy;
using Uno.UI.HotDesign.Stories;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Uno.UI.HotDesign.Client.Services;
using CommunityToolkit.Mvvm.DependencyInjection;
using Uno.UI.RemoteControl;
using XAttribute = System.Xml.Linq.XAttribute;
using XElement = System.Xml.Linq.XElement;
using Uno.Toolkit;
using Uno.Toolkit.UI;
using Uno.UI.Lottie;

namespace Uno.UI.HotDesign.Client;


/// <summary>
/// This class is responsible of updating the running application with the updated XAML.
/// It's also responsible of updating the XAML file with the changes made in the application.
/// </summary>
sealed partial class AppUpdater : IAppUpdater, IChangeHistoryService
{
	/// <summary>
	/// Used to resolve content properties, properties by name and objects along a property path on
	/// live objects.
	/// </summary>
	private readonly IObjectDescriptor _objectDescriptor;
	private readonly IHierarchyLogic _hierarchyLogic;
	private readonly IStoriesLogic _storiesLogic;
	private readonly INamedElementsProvider _namedElementsProvider;
	private readonly IAppModeManager _appModeManager;

	private IAppFeaturesProvider _appFeaturesProvider;
	private readonly IDesignTimeValueService _designTimeService;
	private readonly IDesignTimePropertiesService _designTimePropertiesService;
	private readonly IAIService _aIService;

	/// <summary>
	/// The constructor builds these three as a chain: the embedded XAML provider is wrapped with
	/// shadow-id annotations, then in-memory actions, then the shadow DOM that all edits go
	/// through.
	/// </summary>
	private readonly InMemoryXamlActions _xamlFileActions;
	private readonly ShadowXamlDom _shadowDom;
	private readonly ShadowIdsAnnotatedXamlProvider _xamlProviderWithAnnotatedFiles;
	private readonly ITypeResolver _typeResolver;
	private readonly IAnalyticsService _analyticsService;
	private readonly IMessageBrokerRegistration _messageBrokerRegistration;
	private readonly IXamlUpdateService _xamlUpdateService;
	/// <summary>
	/// Holds pending file update operations; the queue is immutable, so each enqueue assigns a new
	/// queue instance to this field.
	/// </summary>
	private ImmutableQueue<FileUpdateOperation> _messageQueue = ImmutableQueue<FileUpdateOperation>.Empty;
	private TaskCompletionSource? _messageQueueEvent = new();

	private readonly List<HistoryEntry> _innerRevertVirtualStack = new();
	private readonly List<HistoryEntry> _innerRestoreVirtualStack = new();

	private readonly Dictionary<string, Dictionary<string, string[]>> _fileHistories = new();
	private FileUpdateOperation? _pendingFileOperation;

	/// <summary>
	/// Starts empty and can only be set from inside this class.
	/// </summary>
	public string MessageIdentifierToTriggerHotReload
	{
		get; private set;
	} = string.Empty;

	private const string TemplateNameRegexGroupName = @"StartTemplateNamePattern";
	/// <summary>
	/// Captures everything before a trailing "Template"; for "ItemTemplate" the group is "Item",
	/// and because .* is greedy, "ContentTemplateTemplate" gives "ContentTemplate".
	/// </summary>
	private const string TemplateNameRegexPattern = @$"(?<{TemplateNameRegexGroupName}>.*)Template$";
	private const string DefaultDataTemplateXaml = @"<DataTemplate><Grid /></DataTemplate>";

	/// <summary>
	/// Passed to the AI service as its progress callback. Any exception while sending is caught and
	/// logged at trace level, so a failed progress message never aborts generation.
	/// </summary>
	private void ReportGenerationProgress(string messageText, Guid generationRequestId) {
		try {
			var msg = new GenerateXamlProgressMessage(ChatMessageType.System, NotificationViewType.Inline, messageText, generationRequestId);
			_messageBrokerRegistration.SendMessage(msg);
		} catch (Exception ex) {
			this.Log().LogTrace($"Progress Design Message fail with message '{ex.Message}'");
		}
	}

	public async Task<GenerateXamlResponseMessage> GenerateXaml(XamlGenerationOptions options, Guid generationRequestId, CancellationToken ct) {
		return await _aIService.GenerateXaml(ReportGenerationProgress, options, generationRequestId, ct);
	}

	public Task<double> RetrieveCreditsUsed(CancellationToken ct)
	{
		return _aIService.RetrieveCreditsUsed(ct);
	}

	/// <summary>
	/// The AI service is constructed here from the features provider, logger factory and analytics
	/// service rather than injected.
	/// </summary>
	public AppUpdater(
		IAppFeaturesProvider appFeaturesProvider,
		ITypeResolver typeResolver,
		IAnalyticsService analyticsService,
		IXamlUpdateService xamlUpdate,
		IMessageBrokerRegistration messageBrokerRegistration,
		IObjectDescriptor objectDescriptor,
		IHierarchyLogic hierarchyLogic,
		IStoriesLogic storiesLogic,
		IAppModeManager appModeManager,
		INamedElementsProvider namedElementsProvider,
		IDesignTimeValueService designTimeService,
		IDesignTimePropertiesService designTimePropertiesService,
		ILoggerFactory loggerFactory
		)
	{
		_appFeaturesProvider = appFeaturesProvider;
		_typeResolver = typeResolver;
		_analyticsService = analyticsService;
		_xamlUpdateService = xamlUpdate;
		_messageBrokerRegistration = messageBrokerRegistration;
		_objectDescriptor = objectDescriptor;
		_hierarchyLogic = hierarchyLogic;
		_storiesLogic = storiesLogic;
		_appModeManager = appModeManager;
		_namedElementsProvider = namedElementsProvider;
		_designTimeService = designTimeService;
		_designTimePropertiesService = designTimePropertiesService;
		_aIService = new AIService(_appFeaturesProvider, loggerFactory, analyticsService);

		// The order matters: each object wraps the one built on the line before it.
		var xamlProvider = XamlProviderFactory.CreateFromEmbeddedSources();
		_xamlProviderWithAnnotatedFiles = new ShadowIdsAnnotatedXamlProvider(xamlProvider);
		_xamlFileActions = new InMemoryXamlActions(_xamlProviderWithAnnotatedFiles);
		_shadowDom = new ShadowXamlDom(_xamlFileActions);

		_designTimeService = designTimeService;

		// Fire-and-forget: the task is discarded, so any exception from the loop is not observed
		// by the constructor.
		_ = Task.Run(ProcessUpdateMessages);
	}

	/// <summary>
	/// Fetched from the mode manager on every access, so it follows root changes.
	/// </summary>
	public FrameworkElement RootElement => _appModeManager.GetRootElement();

	/// <summary>
	/// UpdateHistory is added only when the add reported a change; a ChangeInfo.None result passes
	/// through unchanged.
	/// </summary>
	private async Task<(ChangeInfo, ElementIdentifierWithPath?, BaseRevertibleMessage?)> AddElement(AddElementMessage message, string revertIdentifier)
	{
		var changed = ChangeInfo.None;
		var (change, addedPath, revertMessage) = await OnAddElement(message, revertIdentifier);
		if (change != ChangeInfo.None)
		{
			changed |= change;
			changed |= ChangeInfo.UpdateHistory;
		}

		return (changed, addedPath, revertMessage);
	}

	/// <summary>
	/// On success the result is also marked Structural. On failure it stays None and an error is
	/// logged with the message.
	/// </summary>
	private async Task<(ChangeInfo, ElementIdentifierWithPath?, BaseRevertibleMessage?)> AddPropertyElement(AddPropertyElementMessage message, string revertIdentifier)
	{
		var changed = ChangeInfo.None;
		var (change, addedPath, revertMessage) = await AddPropertyElementAsync(message, revertIdentifier);

		if (change != ChangeInfo.None)
		{
			changed |= change | ChangeInfo.Structural;
			changed |= ChangeInfo.UpdateHistory;
		}
		else
		{
			this.Log().LogError($"Unable to add XAML for new element to Shadow XD. Message: {message}");
		}

		return (changed, addedPath, revertMessage);
	}

	/// <summary>
	/// Runs synchronously and returns an already-completed task; it never reports an identifier or
	/// a revert message.
	/// </summary>
	private Task<(ChangeInfo, ElementIdentifierWithPath?, BaseRevertibleMessage?)> MoveElementInXaml(MoveElementInXamlMessage message, string revertIdentifier)
	{
		var changed = ChangeInfo.None;

		if (InternalMoveElementInXaml(message, revertIdentifier))
		{
			changed |= ChangeInfo.UpdateSelection | ChangeInfo.UpdateHierarchy | ChangeInfo.UpdateHistory;
		}

		return Task.FromResult<(ChangeInfo, ElementIdentifierWithPath?, BaseRevertibleMessage?)>((changed, default, default));
	}

	/// <summary>
	/// Finds the "DataType" property among the element's XAML properties. The default pair returned
	/// by FirstOrDefault has a null Key and Value, which is what the null check catches.
	/// </summary>
	public Type? GetDataTemplateDataType(ElementIdentifier elementIdentifier)
	{
		var properties = GetXamlPropertiesFromElement(elementIdentifier);
		var dataTypeProperty = properties.FirstOrDefault(x => x.Key.Name == "DataType");

		if (dataTypeProperty.Value is null || dataTypeProperty.Key is null)
		{
			return null;
		}

		// Uses the namespace of the value's first namespace entry. A missing or empty namespace
		// collection leaves an empty string, which is then passed to the resolver.
		var namespaceName = dataTypeProperty.Value.Namespaces?.FirstOrDefault().Value ?? string.Empty;

		return NamespaceHelper.ResolveTypeFromTypeAndNamespace(namespaceName, dataTypeProperty.Value.ToString()!);
	}

	/// <summary>
	/// Returns true only when a file operation could be prepared; that operation is then queued for
	/// writing.
	/// </summary>
	private bool InternalMoveElementInXaml(MoveElementInXamlMessage message, string revertIdentifier)
	{
		if (InternalPrepareMoveElementInXaml(_shadowDom, message, revertIdentifier) is { } operation)
		{
			EnqueueUpdateOperation(operation);
			return true;
		}

		return false;
	}

	/// <summary>
	/// Static, so it can run against any shadow DOM. Returns null on every failure path, and
	/// sendMessages is forwarded to the created operation.
	/// </summary>
	internal static FileUpdateOperation? InternalPrepareMoveElementInXaml(ShadowXamlDom shadowXamlDom, MoveElementInXamlMessage message, string revertIdentifier, bool sendMessages = false)
	{
		var xamlModifier = shadowXamlDom.CreateXamlModifier();
		// Have to do DeleteElement first we want the namespaces defined where element to move is
		// since thats the first place we look for xmlns
		var fileName = message.ElementToMove.GetFileLocationIdentifier();

		IReadOnlyDictionary<string, string> elementToMoveXamlNamespaces = shadowXamlDom.CreateQuerier().FindRequiredNamespaces(fileName);

		// Delete XAML from old location
		if (xamlModifier.TryDeleteElement(fileName, out var deleteFailureReason, out var deleteResultXaml))
		{
			// A delete that reports success but yields no XAML is treated as a failure, because
			// there would be nothing to reinsert.
			if (string.IsNullOrWhiteSpace(deleteResultXaml))
			{
				if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
				{
					typeof(AppUpdater).Log().LogError($"Failed to delete XAML from Shadow XD for element '{message.ElementToMove}'. Error: {deleteFailureReason}");
				}
				return null;
			}

			// Remove Grid Row and Column Attached Properties from DeleteResult XML
			var shadowXamlModifier = new ShadowXamlModifier(deleteResultXaml, elementToMoveXamlNamespaces);
			// Only the inline attribute form, Grid.Row="...", is matched by this text check.
			if (deleteResultXaml.Contains("Grid.Row=\""))
			{
				deleteResultXaml = shadowXamlModifier.RemoveInlineAttributeProperty("Grid.Row");
				shadowXamlModifier = new ShadowXamlModifier(deleteResultXaml, elementToMoveXamlNamespaces);
			}

			if (deleteResultXaml.Contains("Grid.Column=\""))
			{
				deleteResultXaml = shadowXamlModifier.RemoveInlineAttributeProperty("Grid.Column");
				shadowXamlModifier = new ShadowXamlModifier(deleteResultXaml, elementToMoveXamlNamespaces);
			}

			// When moving into Grid place - set Row/Column attached properties
			if (message.NewPlacement.GridRow > 0)
			{
				deleteResultXaml = shadowXamlModifier.SetPropertyValue("Grid.Row", message.NewPlacement.GridRow.ToString(CultureInfo.InvariantCulture));
				shadowXamlModifier = new ShadowXamlModifier(deleteResultXaml, elementToMoveXamlNamespaces);
			}

			if (message.NewPlacement.GridColumn > 0)
			{
				deleteResultXaml = shadowXamlModifier.SetPropertyValue("Grid.Column", message.NewPlacement.GridColumn.ToString(CultureInfo.InvariantCulture));
				shadowXamlModifier = new ShadowXamlModifier(deleteResultXaml, elementToMoveXamlNamespaces);
			}

			// When moving into Canvas place - set Canvas Left/Top attached properties
			if (message.NewPlacement.CanvasLeft > 0)
			{
				deleteResultXaml = shadowXamlModifier.SetPropertyValue("Canvas.Left", message.NewPlacement.CanvasLeft.ToString(CultureInfo.InvariantCulture));
				shadowXamlModifier = new ShadowXamlModifier(deleteResultXaml, elementToMoveXamlNamespaces);
			}

			if (message.NewPlacement.CanvasTop > 0)
			{
				deleteResultXaml = shadowXamlModifier.SetPropertyValue("Canvas.Top", message.NewPlacement.CanvasTop.ToString(CultureInfo.InvariantCulture));
				shadowXamlModifier = new ShadowXamlModifier(deleteResultXaml, elementToMoveXamlNamespaces);
			}

			// Add XAML back - in the new location
			if (xamlModifier.TryAddXaml(message.NewPlacement.Container.GetFileLocationIdentifier(), deleteResultXaml, message.NewPlacement.Index, elementToMoveXamlNamespaces, message.IsContentProperty == true ? string.Empty : message.NewPlacement.PropertyName?.Name ?? string.Empty, false, out deleteFailureReason))
			{
				// Read after both the delete and the add, so the target file's contents reflect
				// the whole move.
				var updatedFilesLines = shadowXamlDom.GetFileContents(message.NewPlacement.Container.GetFileLocationIdentifier());

				var updateItems = new List<FileUpdateOperationItem> { FileUpdateOperationItem.Create(message.NewPlacement.Container.FileName ?? string.Empty, updatedFilesLines) };
				// When source and target are the same file, one item already holds both edits; for
				// different files (compared ordinally), the source file's new contents are added
				// as a second item.
				if (!string.Equals(message.ElementToMove.FileName, message.NewPlacement.Container.FileName, StringComparison.Ordinal))
				{
					updateItems.Add(FileUpdateOperationItem.Create(message.ElementToMove.FileName ?? string.Empty, shadowXamlDom.GetFileContents(fileName)));
				}

				return FileUpdateOperation.Create([.. updateItems], revertIdentifier,sendMessages);
			}
			else
			{
				if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
				{
					typeof(AppUpdater).Log().LogError($"Failed to Move (re-add) XAML to Shadow XD for element '{message.ElementToMove}'. Error: {deleteFailureReason}");
				}
			}
		}
		else
		{
			if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
			{
				typeof(AppUpdater).Log().LogError($"Failed to delete XAML from Shadow XD for element '{message.ElementToMove}'. Error: {deleteFailureReason}");
			}
		}

		// Reached only on failure paths that did not return earlier; logs the bare reason when one
		// was given.
		if (!string.IsNullOrEmpty(deleteFailureReason))
		{
			if (typeof(AppUpdater).Log().IsEnabled(LogLevel.Error))
			{
				typeof(AppUpdater).Log().LogError(deleteFailureReason);
			}
		}

		return null;
	}

	private Task<(ChangeInfo, ElementIdentifierWithPath?, BaseRevertibleMessage?)> MoveElements(MoveElementsMessage message, string revertIdentifier)
		=> HandleMoveElements(message, revertIdentifier);

	/// <summary>
	/// Runs three steps in order: an optional notation swap, the XAML move, then the live-tree
	/// move. The live tree is touched only if the XAML move was prepared and queued.
	/// </summary>
	private async Task<ChangeInfo> HandleMoveElement(
			DependencyObject objectToMove,
			DependencyObject targetParentElement,
			IProperty? targetProperty,
			int targetInsertIndex,
			DependencyObject originalParentToMoveFrom,
			ElementIdentifier originalIndexSelectionIdentifier,
			IProperty? originalProperty,
			string revertIdentifier)
	{
		var changed = ChangeInfo.None;

		// Applies only when the moved object is a FrameworkElement. A NotationModal found under
		// the target, or under the moved object when the target isn't a FrameworkElement, is
		// replaced with the element of a NotationModal that is a visual ancestor of the target.
		if(objectToMove is FrameworkElement o && ((targetParentElement as FrameworkElement ?? objectToMove).Find<NotationModal>() is {} notation1 && targetParentElement.FindTreeVisualParent<NotationModal>() is {} notation2))
		{
			await notation1.ReplaceWith(notation2.Element);
		}

		if (MoveElementToIndex(targetParentElement, objectToMove, targetInsertIndex, targetProperty, revertIdentifier))
		{
			changed |= ChangeInfo.UpdateHierarchy | ChangeInfo.UpdateSelection | ChangeInfo.UpdateHistory;

			await RemoveElement();
		}

		async Task RemoveElement()
		{

			// When leaving an IndicatorView whose items are tab bar items, the moved element's
			// TabBar.SelectedIndex is set to -1 through a property update that skips style
			// resources.
			if(originalParentToMoveFrom is IndicatorView)
			{
				if (FindIndicatorItemIndex(originalParentToMoveFrom, out var indexX, out var indexY) is {} itemType)
				{
					switch (itemType)
					{
						case IndicatorItemType.Tabbar:
							await ObjectPropertyHelpers.UpdatePropertyIntoLocation((UIElement)objectToMove, nameof(TabBar.SelectedIndex), XamlPropertyValue.From(-1), handleStyleResource: false);
							break;
					}
				}
			}

			// Move the element in the running app, from its original parent to the target at the index.
			if ((originalProperty ?? _objectDescriptor.GetContentProperty(originalParentToMoveFrom)) is { } from
				&& (targetProperty ?? _objectDescriptor.GetContentProperty(targetParentElement)) is { } to
				&& TryRemoveFromProperty(originalParentToMoveFrom, from.Metadata.Name, objectToMove))
			{
				TryAddToProperty(targetParentElement, to.Metadata.Name, objectToMove, targetInsertIndex);
			}
		}

		return changed;
	}

	/// <summary>
	/// With no property, both the property name and the content flag take their defaults, so the
	/// XAML insert uses an empty property name.
	/// </summary>
	private bool MoveElementToIndex(DependencyObject targetElement, DependencyObject elementToDelete, int insertIndex, IProperty? property, string revertIdentifier)
	{
		var placementIdentifier = new PlacementIdentifier
		{
			Container = targetElement.ToElementIdentifier(),
			Index = insertIndex,
			PropertyName = property is { } p ? p.Metadata.Name : default,
		};

		var message = new MoveElementInXamlMessage(elementToDelete.ToElementIdentifier(), placementIdentifier, property is { } p2 ? p2.Metadata.IsXamlContent : default);
		return InternalMoveElementInXaml(message, revertIdentifier);
	}

	/// <summary>
	/// Completes synchronously.
	/// </summary>
	public Task RemoveAnyPreviewElements()
	{
		_xamlFileActions.SetPreviewElement();
		return Task.CompletedTask;
	}

	/// <summary>
	/// Checks, before deleting, whether the current first selection shares the deleted element's
	/// shadow details. On success the result is Structural and carries the old parent's identifier;
	/// stories are reset whether or not the delete worked.
	/// </summary>
	private async Task<(ChangeInfo, ElementIdentifierWithPath?, BaseRevertibleMessage?)> DeleteElement(DeleteElementMessage message, string revertIdentifier)
	{
		var changed = ChangeInfo.None;
		var reselectParent = false;
		if (TryGetObjectFromPath(message.ElementIdWithPath, out var targetOutput))
		{
			var element = targetOutput as FrameworkElement;
			// Any enclosing SelectionView is removed from its parent before the element itself is
			// deleted.
			if(element?.FindTreeVisualParent<SelectionView>() is {} selection)
			{
				await selection.RemoveFromParentAsync();
			}

			var controlModel = element?.GetShadowDetails();

			if (element?.Parent is not null)
			{
				var initialSelectedElement = _appModeManager.CurrentEditorsManager.CurrentSelection.FirstOrDefault()?.Element;
				reselectParent = initialSelectedElement is FrameworkElement fe && fe.GetShadowDetails() == controlModel;
			}

			changed |= ChangeInfo.UpdateSelection;

			changed |= ChangeInfo.UpdateHistory;
		}

		ElementIdentifierWithPath? parentId = null;
		// Read before the delete, because removing the element from the tree detaches it from its
		// parent.
		var parent = (targetOutput as FrameworkElement)?.Parent;
		if (await InternalDeleteElement(message, revertIdentifier))
		{
			changed |= ChangeInfo.Structural;
			parentId = parent?.ToElementIdentifier();
		}
		else if (reselectParent)
		{
			changed |= ChangeInfo.UpdateSelection;
		}

		_storiesLogic.ResetStories();

		return (changed, parentId, default);
	}

	/// <summary>
	/// An empty path yields the root element found by id. Otherwise the descriptor walks the path
	/// from that root, with this instance passed to it, and a result that is not a DependencyObject
	/// counts as not found.
	/// </summary>
	public bool TryGetObjectFromPath(ElementIdentifierWithPath identifier, [NotNullWhen(true)] out DependencyObject? element)
	{
		element = default;
		if (TryGetElement(identifier.Id, out var rootElement))
		{
			if (identifier.IsEmptyPath)
			{
				element = rootElement;
				return true;
			}
			else if(_objectDescriptor.TryGetObjectAtPath(rootElement, identifier.Path, this, out var foundElement))
			{
				if(foundElement is DependencyObject d)
				{
					element = d;
					return true;
				}
			}
		}
		
		return false;
	}

	/// <summary>
	/// Delegates to the batch lookup with a single identifier; a null first entry returns false.
	/// </summary>
	public bool TryGetElement(ElementIdentifier identifier, [NotNullWhen(true)] out FrameworkElement? element, FrameworkElement? alternativeRootElement = null)
	{
		if (TryGetElements([identifier], out var elements, alternativeRootElement))
		{
			if (elements.Length > 0)
			{
				return (element = elements[0]) is not null;
			}
		}

		element = default;
		return false;
	}

	/// <summary>The kind of items <paramref name="view"/> indicates, and the column and row of the one it indicates.</summary>
	private static IndicatorItemType? FindIndicatorItemIndex(DependencyObject view, out int indexX, out int indexY)
	{
		// For a view that is not an IndicatorView this yields a null type, column -1 and row 0;
		// the row is always 0.
		var indicator = view as IndicatorView;
		(indexX, indexY) = (indicator?.SelectedIndex ?? -1, 0);
		return indicator?.ItemType;
	}

	/// <summary>Deletes the element from its XAML file (queuing the file's update) and from the running app.</summary>
	private async Task<bool> InternalDeleteElement(DeleteElementMessage message, string revertIdentifier)
	{
		// A non-empty path points at a property value or a collection item rather than the element
		// itself, so a different removal is used.
		if (!message.ElementIdWithPath.IsEmptyPath)
		{
			return await InternalDeletePropertyValue(message.ElementIdWithPath, revertIdentifier);
		}

		var change = new XamlChange(message.ElementIdWithPath.Id.GetShadowSourceLocationIdentifier(), UpdateSourceAction.DeleteElement);
		// A Failed result stops here, before the live tree is touched.
		if (await ChangeXamlAndSendXamlUpdatedMessage(change, revertIdentifier) == ChangeInfo.Failed)
		{
			return false;
		}

		// If the element has no parent or its parent has no content property, nothing is removed
		// from the live tree, yet true is still returned because the XAML delete succeeded.
		if (TryGetObjectFromPath(message.ElementIdWithPath, out var element)
			&& element is FrameworkElement { Parent: { } parent }
			&& _objectDescriptor.GetContentProperty(parent) is { } content)
		{
			TryRemoveFromProperty(parent, content.Metadata.Name, element);
		}
		return true;
	}

	/// <summary>
	/// Removes the object <paramref name="path"/> reaches from the property of its owner, in the file and in the running app: the value of a property
	/// is cleared (its property removed from the file, as a reset in the property grid does), an item of a collection property is removed (its element deleted).
	/// </summary>
	private async Task<bool> InternalDeletePropertyValue(ElementIdentifierWithPath path, string revertIdentifier)
	{
		// A last segment with no Property is a collection item, so the owning property comes from
		// the segment before it. For example, [..., Items, item 2] gives property Items, and the
		// owner is path - 2.
		var isItem = path.Path[^1].Property is null;
		var property = isItem ? path.Path.ElementAtOrDefault(path.Path.Count - 2)?.Property : path.Path[^1].Property;
		// A one-segment item path looks up index -1, which ElementAtOrDefault turns into null, so
		// the method returns false.
		if (property is null || !TryGetObjectFromPath(path, out var value) || !TryGetObjectFromPath(path - (isItem ? 2 : 1), out var owner))
		{
			return false;
		}

		// An item deletes its own element from the file. A property value removes the property
		// from the owner, marked Content when the descriptor reports it as XAML content and
		// Standard otherwise.
		var change = isItem
			? new XamlChange(value.ToElementIdentifier().GetShadowSourceLocationIdentifier(), UpdateSourceAction.DeleteElement)
			: XamlChange.DeleteProperty(owner.ToElementIdentifier().GetShadowSourceLocationIdentifier(), property,
				_objectDescriptor.GetPropertyByName(owner, property)?.Metadata.IsXamlContent == true ? PropertyType.Content : PropertyType.Standard);
		if (await ChangeXamlAndSendXamlUpdatedMessage(change, revertIdentifier) == ChangeInfo.Failed)
		{
			return false;
		}

		// The live removal runs only after the XAML change; its result does not affect the
		// returned value.
		TryRemoveFromProperty(owner, property, value);
		return true;
	}
}
