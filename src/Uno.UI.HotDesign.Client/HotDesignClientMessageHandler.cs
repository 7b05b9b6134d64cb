/*
 * Routes hot-design messages that arrive through the message broker to the in-app designer
 * services, and sends the replies back over the same broker registration. The constructor
 * registers the instance and asks for a license right away. ProcessMessage then matches each
 * message by runtime type and hands it to a private handler, and most handlers forward to
 * IAppInfoProvider or IAppUpdater. Edits to the running app go through ApplicationChangeWrapper in
 * one of two ways: ChangeApplication for a whole message, or Create plus AddChange inside an await
 * using scope that gathers ChangeInfo flags. After an add or delete succeeds, the handler selects
 * the new element and reports the outcome with a user information message.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Extensions.Logging;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.CommunityToolkit;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.RemoteControl;
using Uno.UI.Toolkit.Extensions;

namespace Uno.UI.HotDesign.Client;

/// <summary>
/// Takes part in the broker conversation as an IHotDesignMessageHandler and owns a broker
/// registration that Dispose releases.
/// </summary>
internal sealed class HotDesignClientMessageHandler : IHotDesignMessageHandler, IDisposable
{
	/// <summary>
	/// Exposed through SupportedMessageNames. The entries are built with nameof, so renaming a
	/// message type updates them. ReloadShadowDomMessage is fully qualified so that the type in the
	/// Messages namespace is the one named.
	/// </summary>
	internal static readonly string[] NamesOfSupportedMessages = new[]
	{
		nameof(AddElementMessage),
		nameof(AddParentToElementMessage),
		nameof(AddPropertyElementMessage),
		nameof(AddStoryMessage),
		nameof(ServerAddStoryResponseMessage),
		nameof(ApplyChangesFromHistoryMessage),
		nameof(ApplyTemplateMessage),
		nameof(ChangeMultiplePropertiesMessage),
		nameof(ChangeScopeMessage),
		nameof(CleanPreviewGeneratedXamlMessage),
		nameof(ConfirmNewChatRequestMessage),
		nameof(DeleteElementMessage),
		nameof(DesignerRequestMessage),
		nameof(EditTemplateMessage),
		nameof(EditUserControlMessage),
		nameof(OpenStoryMessage),
		nameof(CloseStoryMessage),
		nameof(ToggleVisibilityMessage),
		nameof(SelectElementsMessage),
		nameof(AppDataRequestMessage),
		nameof(HierarchyRequestMessage),
		nameof(InsertGeneratedXamlMessage),
		nameof(SelectedElementPropertiesRequestMessage),
		nameof(PreviewGeneratedXamlMessage),
		nameof(NestedPropertiesRequestMessage),
		nameof(UndoChangeRequestMessage),
		nameof(ElementNamesRequestMessage),
		nameof(AncestorElementTypesRequestMessage),
		nameof(Uno.UI.HotDesign.Messages.ReloadShadowDomMessage),
		nameof(HotDesignToolingRequestMessage),
		nameof(UserInformationMessage),
		nameof(SelectedElementsRequestMessage),
		nameof(StoriesRequestMessage),
		nameof(ToolboxItemsRequestMessage),
		nameof(ToolWindowMessage),
		nameof(MoveElementsMessage),
		nameof(ReturnParentTemplateRequestMessage),
		nameof(DataContextIndexRequestMessage),
		nameof(DataContextIndexResponseMessage),
		nameof(DataContextUpdateRequestMessage),
		nameof(ForceReloadMessage),
		nameof(GenerateXamlRequestMessage),
		nameof(CancelGenerateXamlMessage),
		nameof(GenerateXamlProgressMessage),
		nameof(RegisterToolRequestMessage),
		nameof(DismissFirstLaunchPromptMessage)
	};

	private readonly IObjectDetailsLogic _objectDetailsLogic;
	private readonly IToolboxItemsLogic _toolboxItemsLogic;
	private readonly IStoriesLogic _storiesLogic;
	private readonly IAnalyticsService _analytics;
	private readonly IAppInfoProvider _appInfoProvider;
	private readonly IAppUpdater _appUpdater;
	private readonly IMessageBrokerRegistration _broker;
	private readonly IEditorsManager _editorsManager;
	private readonly IAppFeaturesProvider _appFeaturesProvider;
	private readonly IHotDesignSettingsManager _settingsManager;
	/// <summary>
	/// In the shown code the three broadcasting flags start true and are only ever OR-ed with a
	/// request's fromTool value. They therefore stay true, and every stories, toolbox or selection
	/// request gets an answer.
	/// </summary>
	private bool _isStoriesBroadcastingEnabled = true;
	private bool _isToolboxItemsBroadcastingEnabled = true;
	private bool _isSelectedElementsBroadcastingEnabled = true;
	private readonly IObjectDescriptor _objectDescriptor;
	private readonly ITypesDiscovery _typesDiscovery;
	private readonly INamedElementsProvider _namedElementProvider;
	private readonly IDesignTimeValueService _designTimeValueService;

	string IHotDesignMessageHandler.HotDesignHandlerName => nameof(HotDesignClientMessageHandler);

	public bool IsActive { get; set; }

	public HotDesignClientMessageHandler(
		IAnalyticsService analytics,
		IAppInfoProvider appInfoProvider,
		IAppUpdater appUpdater,
		IEditorsManager editorsManager,
		IAppFeaturesProvider appFeaturesProvider,
		IHotDesignSettingsManager settingsManager,
		IObjectDescriptor objectDescriptor,
		ITypesDiscovery typesDiscovery,
		INamedElementsProvider namedElementsProvider,
		IDesignTimeValueService designTimeValueService,
		IObjectDetailsLogic objectDetailsLogic,
		IToolboxItemsLogic toolboxItemsLogic,
		IStoriesLogic storiesLogic)
	{
		_analytics = analytics;
		_appInfoProvider = appInfoProvider;
		_appUpdater = appUpdater;
		_editorsManager = editorsManager;
		_appFeaturesProvider = appFeaturesProvider;
		_settingsManager = settingsManager;
		_objectDetailsLogic = objectDetailsLogic;
		_toolboxItemsLogic = toolboxItemsLogic;
		_storiesLogic = storiesLogic;
		// The registration returned here carries every outgoing message in this class, and Dispose
		// releases it.
		_broker = MessageBroker.Register(this);
		_objectDescriptor = objectDescriptor;
		_typesDiscovery = typesDiscovery;
		_namedElementProvider = namedElementsProvider;
		_designTimeValueService = designTimeValueService;

		// Sent last in the constructor, after every dependency field is assigned.
		_broker.SendMessage<LicenseRequestMessage>();
	}

	string[] IHotDesignMessageHandler.SupportedMessageNames => NamesOfSupportedMessages;

	/// <summary>
	/// There is no default case, so a message type not matched below is ignored. Each case awaits
	/// its handler, so the handlers of one call run one after another.
	/// </summary>
	async Task IHotDesignMessageHandler.ProcessMessage(IHotDesignMessage message)
	{
		switch (message)
		{
			case ApplyChangesFromHistoryMessage changeMessage:
				await ProcessApplyChangesFromHistoryMessage(changeMessage);
				break;
			case ApplyTemplateMessage templateMessage:
				await ProcessApplyTemplateMessage(templateMessage);
				break;
			case AddStoryMessage asm:
				await ProcessAddStoryMessage(asm);
				break;
			case ChangeScopeMessage csm:
				await ProcessChangeScopeMessage(csm);
				break;
			case CleanPreviewGeneratedXamlMessage csm:
				_appInfoProvider.CleanPreviewGeneratedXaml();
				break;
			case ConfirmNewChatRequestMessage cncrm:
				await ProcessConfirmNewChatRequestMessage(cncrm);
				break;
			case ServerAddStoryResponseMessage sas:
				await ProcessServerAddStoryResponseMessage(sas);
				break;
			case DesignerRequestMessage dm:
				await ProcessDesignerMessage(dm);
				break;
			case HierarchyRequestMessage hm:
				// Passes the request's origin and cache-flush flags through unchanged.
				await _appInfoProvider.BroadcastHierarchy(hm.RequestIsFromTool, hm.FlushCache);
				break;
			case SelectedElementPropertiesRequestMessage:
				ProcessSelectedElementPropertiesRequestMessage();
				break;
			case NestedPropertiesRequestMessage nprm:
				ProcessNestedPropertiesRequestMessage(nprm);
				break;
			case UndoChangeRequestMessage undoRequestMessage:
				await ProcessUndoChangeRequestMessage(undoRequestMessage);
				break;
			case ElementNamesRequestMessage enrm:
				ProcessElementNamesRequestMessage();
				break;
			case OpenStoryMessage osm:
				await ProcessOpenStoryMessage(osm);
				break;
			case CloseStoryMessage csm:
				await ProcessCloseStoryMessage(csm);
				break;
			case AncestorElementTypesRequestMessage aetrm:
				ProcessAncestorElementTypesRequestMessage();
				break;
			case HotDesignToolingRequestMessage htrm:
				// Stays null when hiding fails and the option that was active before was not
				// External. In that case no response is sent.
				Uno.UI.HotDesign.Messages.HotDesignToolingResponseMessage response = null;
				switch (htrm.Option)
				{
					case ToolingOption.InApp:
						// Showing the in-app tooling is followed by a request for app-level
						// resource data, so in-app tools get data without asking for it
						// separately.
						await _appInfoProvider.ShowTooling();
						// Also reqeust application data when switching to in-app.
						ProcessAppDataRequestMessage();

						response = HotDesignToolingResponseMessage.InApp;
						break;
					case ToolingOption.None:
						// Read before TryHideTooling so the fallback below sees the option that
						// was active before the hide attempt. Example: the option was External and
						// hiding returns false, so the external tooling is shown again and
						// External is reported.
						var currentOption = _appInfoProvider.GetCurrentToolingOption();
						var result = await _appInfoProvider.TryHideTooling();

						if (result)
						{
							response = HotDesignToolingResponseMessage.HotDesignInactive;
						}
						else if (currentOption == ToolingOption.External)
						{
							_appInfoProvider.ShowExternalTooling();

							response = HotDesignToolingResponseMessage.External;
						}
						break;
					case ToolingOption.External:
						_appInfoProvider.ShowExternalTooling();

						response = HotDesignToolingResponseMessage.External;
						break;
				}

				// Notify the tooling about the change
				if (response is not null)
				{
					_broker.SendMessage(response);
				}

				// (In-app only) Close the external tooling app after a small delay.
				// We wait to be sure the tooling processed the response message
				if (htrm.Option == ToolingOption.InApp)
				{
					// Runs without being awaited, so ProcessMessage returns before the close
					// message is sent.
					_ = Task.Run(async () =>
					{
						// Waits 2000 ms on a thread-pool continuation before the close message
						// goes out.
						await Task.Delay(2_000).ConfigureAwait(false);

						try
						{
							_broker.SendMessage<CloseExternalToolingMessage>();
						}

						catch (Exception err)
						{
							if (this.Log().IsEnabled(LogLevel.Warning))
							{
								this.Log().LogWarning(err, "Send of CloseExternalToolingMessage failed; ignoring to keep background task alive.");
							}
						}
					});
				}

				break;
			case DismissFirstLaunchPromptMessage:
				// Stores the dismissal in settings and then hides the intro prompt on screen.
				_settingsManager.FirstLaunchPromptDismissed = true;
				_appInfoProvider.DismissIntroPrompt();
				break;
			case CancelGenerateXamlMessage cgxm:
				await ProcessCancelGenerateXamlMessage(cgxm);
				break;
			case GenerateXamlRequestMessage gxrm:
				await ProcessGenerateXamlRequestMessage(gxrm);
				break;
			case GenerateXamlProgressMessage gxpm:
				ProcessGenerateXamlProgressMessage(gxpm);
				break;
			case InsertGeneratedXamlMessage igxm:
				await ProcessInsertGeneratedXamlMessage(igxm);
				break;
			case PreviewGeneratedXamlMessage pgxm:
				await ProcessPreviewGeneratedXamlMessage(pgxm.GenerationThreadId, pgxm.GeneratedXaml, pgxm.GenerationRequestId);
				break;
			case SelectElementsMessage sem:
				await ProcessSelectElementsMessage(sem);
				break;
			case AddElementMessage aem:
				await ProcessAddElementMessage(aem);
				break;
			case AddPropertyElementMessage apem:
				await ProcessAddPropertyElementMessage(apem);
				break;
			case AddParentToElementMessage apem:
				await ProcessAddParentToElementMessage(apem);
				break;
			case ChangeMultiplePropertiesMessage cmpm:
				await ProcessChangeProperties(cmpm);
				break;
			case DeleteElementMessage dem:
				await ProcessDeleteElementMessage(dem);
				break;
			case AppDataRequestMessage:
				await ProcessAppDataRequestMessage();
				break;
			case EditTemplateMessage etm:
				await ProcessEditTemplateMessage(etm);
				break;
			case EditUserControlMessage eucm:
				await ProcessEditUserControlMessage(eucm);
				break;
			case ToggleVisibilityMessage tvm:
				await ProcessToggleVisibilityMessage(tvm);
				break;
			// Updates the editors first, then resets the toolbox and story caches and the
			// hierarchy cache, and finally asks the updater to refresh the tools.
			case Uno.UI.HotDesign.Messages.ReloadShadowDomMessage:
				{
					await _appInfoProvider.UpdateEditors();
					_toolboxItemsLogic.ResetToolboxItems();
					_storiesLogic.ResetStories();
					_appInfoProvider.InvalidateHierarchyCache();
					_appUpdater.RefreshTools(true, true, true, true);
					break;
				}
			case MoveElementsMessage mem:
				await ProcessMoveElementsMessage(mem);
				break;
			case ReturnParentTemplateRequestMessage rptrm:
				await ProcessReturnParentTemplateRequestMessage(rptrm);
				break;
			case SelectedElementsRequestMessage serm:
				ProcessSelectedElementsRequestMessage(serm.RequestIsFromTool);
				break;
			case StoriesRequestMessage srm:
				ProcessStoriesRequestMessage(srm.RequestIsFromTool);
				break;
			case ToolboxItemsRequestMessage tirm:
				ProcessToolboxItemsRequestMessage(tirm.RequestIsFromTool);
				break;
			case ToolWindowMessage twm:
				await ProcessToolWindowMessage(twm);
				break;
			// The when filter limits the notification prompt to Error-level information. A message
			// of any other level matches no case and is dropped.
			case UserInformationMessage uim when uim.Level == MessageInformationLevel.Error:
				await _appInfoProvider.DisplayNotificationPrompt(uim.Message);
				break;
			case DataContextIndexRequestMessage dm:
				ProcessDataContextIndexRequestMessage(dm);
				break;
			case DataContextIndexResponseMessage dm:
				ProcessDataContextIndexResponseMessage(dm);
				break;
			case DataContextUpdateRequestMessage dm:
				ProcessDataContexUpdateRequestMessage(dm);
				break;
			case ForceReloadMessage frm:
				ProcessForceReloadMessage(frm);
				break;
			case RegisterToolRequestMessage rtrmc:
				await ProcessRegisterToolRequestMessage(rtrmc);
				break;
		}
	}

	/// <summary>
	/// Brings the open editors in line with a scope path. First it closes editors that are not on
	/// the path, then it opens editors for the path nodes below the deepest one that is already
	/// open. Changes made here are merged into one ChangeInfo and added once at the end.
	/// </summary>
	private async Task ProcessChangeScopeMessage(ChangeScopeMessage csm)
	{
		// A null message or a null path makes the method do nothing.
		var pathRoot = csm?.ScopePathToSelectedNode;
		if (pathRoot is null)
		{
			return;
		}

		// Created before the design-time check, so even the early return below records
		// DesignTimeMissing and MetadataOnly.
		await using var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);
		ChangeInfo newChanges = ChangeInfo.None;

		var hasDesignTimeData = await _appInfoProvider.CheckDesignTimeData(true);

		if (!hasDesignTimeData)
		{
			changes.AddChange(ChangeInfo.DesignTimeMissing);
			changes.AddChange(ChangeInfo.MetadataOnly);
			return;
		}

		var pathList = new List<ScopeTreeNode>();

		// Builds the path by following only the first child at each level, starting below the
		// root. The root node is not in the list, and siblings after the first child are ignored.
		var node = pathRoot.Children.FirstOrDefault();
		while (node is not null)
		{
			pathList.Add(node);
			node = node.Children.FirstOrDefault();
		}

		// Nodes without an Id are skipped, and the set removes duplicate ids.
		var pathIdSet = new HashSet<ElementIdentifier>();
		foreach (var pathNode in pathList)
		{
			var id = pathNode.ElementIdentifierWithPath?.Id;
			if (id is not null)
			{
				pathIdSet.Add(id);
			}
		}

		var currentEditor = _editorsManager.CurrentItem;
		var currentElementId = currentEditor.ElementIdentifier;

		// Editors are closed only when the current editor's element is missing from the path.
		if (currentElementId is null || !pathIdSet.Contains(currentElementId))
		{
			var editorsIds = _editorsManager.EditorsIds;
			var deepestIndex = -1;

			// The loop stops at the first id in EditorsIds that is on the path.
			for (int i = 0; i < editorsIds.Count; i++)
			{
				var elementId = editorsIds[i];
				if (elementId is not null && pathIdSet.Contains(elementId))
				{
					deepestIndex = i;
					break;
				}
			}

			// Turns position i in EditorsIds into an editor index with EditorsCount - 1 - i.
			// Example: with 3 editors and a match at i = 1, targetIndex is 3 - 1 - 1 = 1. With no
			// match, targetIndex is 0.
			var targetIndex = deepestIndex >= 0
				? _editorsManager.EditorsCount - 1 - deepestIndex
				: 0;

			// Closes editors only when the target is below the top index. Continuing the example,
			// 1 < 2, so CloseEditorsToIndex(1) runs. A target equal to EditorsCount - 1 closes
			// nothing.
			if (targetIndex < _editorsManager.EditorsCount - 1)
			{
				var editorsRemoved = await _appInfoProvider.CloseEditorsToIndex(targetIndex);
				newChanges |= editorsRemoved;
			}
		}

		// The current editor is read again because closing editors above may have changed it.
		var currentCheck = _editorsManager.CurrentItem;
		var matchedIndex = -1;

		if (currentCheck is not null)
		{
			// The loop does not break, so the last matching path node wins. Example: if nodes 0
			// and 2 both match, matchedIndex is 2.
			for (int i = 0; i < pathList.Count; i++)
			{
				if (MatchesPathNode(currentCheck, pathList[i]))
				{
					matchedIndex = i;
				}
			}
		}

		// Opening resumes after the deepest node that already has an editor. Example: a match at 2
		// starts at node 3, and no match starts at node 0.
		var pathIndex = matchedIndex >= 0
			? matchedIndex + 1
			: 0;

		for (int i = pathIndex; i < pathList.Count; i++)
		{
			var pathNode = pathList[i];

			// Each node has its own try, so a failure is logged and the next node is still
			// processed.
			try
			{
				// Template nodes go through ProcessEditTemplateMessage, which uses its own change
				// wrapper, so its changes are not merged into newChanges. The continue skips the
				// user control check.
				if (pathNode.ScopeType == ScopeType.Template)
				{
					var pathId = pathNode.ElementIdentifierWithPath;
					if (pathId is not null)
					{
						var templateReq = new EditTemplateMessage(pathId);
						await ProcessEditTemplateMessage(templateReq);
						continue;
					}
				}

				// A Template node without an identifier reaches this check, fails it because its
				// scope type is Template, and is skipped.
				if (pathNode.ScopeType == ScopeType.UserControl)
				{
					var pathId = pathNode.ElementIdentifierWithPath?.Id;
					if (pathId is not null)
					{
						var userControlChanges = await _appInfoProvider.EditUserControl(pathId);
						newChanges |= userControlChanges;
					}
				}
			}
			catch (Exception ex)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning(ex, $"Failed while opening editor for scope path node.");
				}
			}
		}

		// Added even when it is still None.
		changes.AddChange(newChanges);
	}

	/// <summary>
	/// Answers a tool's registration with the current features and settings, then sends the first
	/// data that tool needs.
	/// </summary>
	private async Task ProcessRegisterToolRequestMessage(RegisterToolRequestMessage rtrmc)
	{
		// The type patterns also reject null. If either value is missing, no
		// RegisterToolResponseMessage is sent, but the per-tool data below is still sent.
		if (_appFeaturesProvider.Current is ApplicationFeatures feaures
			&& _settingsManager.Current is HotDesignSettings settings)
		{
			// Echoes the request's MessageId in the response.
			_broker.SendMessage(new RegisterToolResponseMessage(rtrmc.MessageId, feaures, settings));
		}

		// Each tool case passes true for the origin flag. A tool not listed here receives only the
		// registration response.
		switch (rtrmc.Tool)
		{
			case Tools.StoryEditor:
				ProcessStoriesRequestMessage(true);
				break;
			case Tools.Toolbox:
				ProcessToolboxItemsRequestMessage(true);
				break;
			case Tools.HierarchyEditor:
				await _appInfoProvider.BroadcastHierarchy(true, false);
				ProcessSelectedElementsRequestMessage(true);
				break;
			case Tools.PropertyGrid:
				await ProcessAppDataRequestMessage();
				ProcessSelectedElementsRequestMessage(true);
				break;
			case Tools.ContextPanelController:
				await _appInfoProvider.BroadcastContextOptions();
				break;
		}
	}

	/// <summary>
	/// Calls CancelGenerateXaml synchronously and returns a completed task.
	/// </summary>
	private Task ProcessCancelGenerateXamlMessage(CancelGenerateXamlMessage cgxm)
	{
		_appInfoProvider.CancelGenerateXaml();

		return Task.CompletedTask;
	}

	private async Task ProcessConfirmNewChatRequestMessage(ConfirmNewChatRequestMessage cncrm)
	{
		// The user's answer to the confirmation is sent back as is.
		var isConfirmed = await _appInfoProvider.ConfirmNewChatInterruptAgentGeneration();

		_broker.SendMessage(new ConfirmNewChatResponseMessage(isConfirmed));
	}

	private Task ProcessGenerateXamlRequestMessage(GenerateXamlRequestMessage gxrm)
	{
		// Returns a completed task as soon as GenerateXaml returns.
		_appInfoProvider.GenerateXaml(gxrm.Options, gxrm.GenerationRequestId);

		return Task.CompletedTask;
	}

	private void ProcessGenerateXamlProgressMessage(GenerateXamlProgressMessage gxpm)
		=> _appInfoProvider.UpdateNotificationViewMessage(gxpm.Text, gxpm.NotificationViewType);

	/// <summary>
	/// Sends a GenerationFailed error progress message, tagged with the request id, only when no
	/// preview content could be created. A successful preview sends nothing.
	/// </summary>
	private async Task ProcessPreviewGeneratedXamlMessage(Guid generationThreadId, string? generatedXaml, Guid generationRequestId)
	{
		var generatedContent = await _appInfoProvider.CreatePreviewForGeneratedXaml(generationThreadId, generatedXaml);
		if (generatedContent is null)
		{
			_broker.SendMessage(
				new GenerateXamlProgressMessage(
					ChatMessageType.Error,
					NotificationViewType.GenerationFailed,
					"Can't preview element. The generated xaml is not valid.",
					generationRequestId));
		}
	}

	/// <summary>
	/// Finds the first selected element from the same file as the identifier and marks its
	/// enclosing Page type as updated. It then processes pending XAML updates whether or not a page
	/// was found.
	/// </summary>
	private void ProcessForceReloadMessage(ForceReloadMessage frm)
	{
		// The match compares file names only, so any selected element from that file counts.
		var fileName = frm.Identifier.FileName;
		var updatedElement = _appInfoProvider.CurrentSelection
			.FirstOrDefault(x => x.Identifier.FileName == fileName)?.Element;

		if (updatedElement is not null)
		{
			// Reload the containing page
			if (updatedElement.FindTreeVisualParent<Page>() is { } page)
			{
				HotReloadUpdateHandler.UpdatedTypes.Add(page.GetType());
			}
		}

		_appUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();
	}

	private async Task ProcessAddStoryMessage(AddStoryMessage asm)
	{
		await _appInfoProvider.AddStory(asm);
	}

	/// <summary>
	/// When the current editor is not a story editor, the editors are first closed back to index 0.
	/// </summary>
	private async Task ProcessOpenStoryMessage(OpenStoryMessage osm)
	{
		if (_editorsManager.CurrentItem as IStoryEditorItem is null)
		{
			await _appInfoProvider.CloseEditorsToIndex(0);
		}

		// Task.Yield makes the open below run as a separate continuation instead of inline after
		// the close.
		await Task.Yield();

		await _appInfoProvider.OpenStory(osm);
	}

	private async Task ProcessCloseStoryMessage(CloseStoryMessage csm)
	{
		// Closes back to index 0 with the second argument set to true.
		await _appInfoProvider.CloseEditorsToIndex(0, true);
	}

	private async Task ProcessServerAddStoryResponseMessage(ServerAddStoryResponseMessage sas)
	{
		await _appInfoProvider.ProcessServerAddStoryResponseMessage(sas);
	}

	private void ProcessDataContexUpdateRequestMessage(DataContextUpdateRequestMessage dcurm)
	{
		_appInfoProvider.UpdateEditorItemDataIndex(dcurm.DataIndex);
	}

	private void ProcessDataContextIndexRequestMessage(DataContextIndexRequestMessage dcirm)
	{
		_appInfoProvider.RequestDataContextIndex();
	}

	private void ProcessDataContextIndexResponseMessage(DataContextIndexResponseMessage dcirm)
	{
		_appInfoProvider.UpdateDataContextNavigation(dcirm.DataPropertyName, dcirm.DataIndex, dcirm.MaxDataIndex);
	}

	/// <summary>
	/// When the user declines, the method returns before ChangeApplication, so the app is left
	/// unchanged.
	/// </summary>
	private async Task ProcessApplyTemplateMessage(ApplyTemplateMessage templateMessage)
	{
		// If there is no local data context, or the template keeps the existing content, we can apply the template without asking the user.
		// Otherwise, we ask the user to confirm that he want's to replace the content of the element with the local data context by the new template.
		var applyTemplateConfirmed = templateMessage.TemplateToApply.KeepExistingContent || await _appInfoProvider.ConfirmApplyingTemplate();

		// If the response is negative, then do not change the current editor
		if (!applyTemplateConfirmed)
		{
			return;
		}

		(ChangeInfo changeInfo, _) = await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider,
			_appUpdater,
			templateMessage);
	}

	/// <summary>
	/// The OR never clears the flag, so a request from a tool turns broadcasting on for good.
	/// Example: flag false with fromTool true makes it true, and the stories are sent.
	/// </summary>
	private void ProcessStoriesRequestMessage(bool fromTool)
	{
		_isStoriesBroadcastingEnabled |= fromTool;
		if (_isStoriesBroadcastingEnabled)
		{
			var stories = _storiesLogic.Stories();

			_broker.SendMessage(new StoriesResponseMessage(stories.ToArray()));
		}
	}

	private void ProcessToolboxItemsRequestMessage(bool fromTool)
	{
		_isToolboxItemsBroadcastingEnabled |= fromTool;
		if (_isToolboxItemsBroadcastingEnabled)
		{
			// The reply carries both the toolbox items and the ToolboxTemplates of the current app
			// features.
			var toolboxItems = _toolboxItemsLogic.ToolboxItems();

			_broker.SendMessage(new ToolboxItemsResponseMessage(_appFeaturesProvider.Current.ToolboxTemplates, toolboxItems.ToArray()));
		}
	}

	/// <summary>
	/// Public pass-through that returns the updater's task.
	/// </summary>
	public Task ProcessAllXamlUpdateMessagesAndUpdateRunningApp()
		=> _appUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();

	/// <summary>
	/// Wraps generated XAML as a toolbox template and applies it to a root element through the same
	/// ApplyTemplateMessage path used for templates. The preview is cleaned only when the apply
	/// step finishes without throwing.
	/// </summary>
	private async Task ProcessInsertGeneratedXamlMessage(InsertGeneratedXamlMessage insertMessage)
	{
		// If there's no current selection, we use the root element of the editor as fallback
		ElementIdentifierWithPath? idWithPath = null;
		FrameworkElement? element = default;
		// Both values start null, so this branch always runs and the target comes from the overlay
		// mode.
		if (element is null || idWithPath is null)
		{
			this.Log().LogInformation("There's no current selection, applying to current root element.");

			switch (_editorsManager.OverlayMode)
			{
				case OverlayMode.DataTemplatePreview:
				case OverlayMode.UserControlPreview:
					{
						// In data template or user control preview, the target is the root element
						// of the current editor.
						element = _editorsManager.CurrentItem!.GetRootElement()!;
						idWithPath = element!.ToElementIdentifier();
					}
					break;

				case OverlayMode.Page:
					if (_appInfoProvider.GetMostInnerPage() is { } page)
					{
						element = page;
						idWithPath = page!.ToElementIdentifier();
						break;
					}

					// With no page available, page mode falls to the error case and stops.
					goto default;

				default:
					this.Log().LogError("There's no page available to apply the generated xaml.");
					return;
			}
		}

		// Declining the prompt stops before anything is changed.
		var confirmApplyTemplate = await _appInfoProvider.ConfirmApplyingTemplate();
		if (!confirmApplyTemplate)
		{
			this.Log().LogError("Applying the generated XAML was cancelled by the user.");
			return;
		}

		var namespaces = XamlParser.ExtractNamespacesFromDocument(insertMessage.GeneratedXaml);

		// The item's type is the target's runtime type, and its content is the generated XAML
		// together with the namespaces taken from it.
		ToolboxItem toolboxItem = ToolboxItem.FromType(element!.GetType(), ToolboxCategory.None, null, insertMessage.GeneratedXaml, namespaces, false, null, true, false, false, null, ToolboxTab.Toolbox, null);

		var applyTemplateMessage = new ApplyTemplateMessage(idWithPath.Id, toolboxItem);

		(ChangeInfo changeInfo, _) = await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider,
			_appUpdater,
			applyTemplateMessage);

		// Removes the preview only after the template has been applied.
		_appInfoProvider.CleanPreviewGeneratedXaml();
	}

	private Task ProcessToolWindowMessage(ToolWindowMessage twm)
		=> _appInfoProvider.UpdateToolWindows(twm);

	private Task ProcessDesignerMessage(DesignerRequestMessage dm)
		=> _appInfoProvider.UpdateDesigner(dm);

	/// <summary>
	/// The start call sets the reverting and restoring flags as opposites. The finally block clears
	/// both, even when the revert or restore throws.
	/// </summary>
	private async Task ProcessApplyChangesFromHistoryMessage(ApplyChangesFromHistoryMessage changeMessage)
	{
		// Set reverting state at start
		_appInfoProvider.UpdateRevertingMessage(changeMessage.IsRevert, !changeMessage.IsRevert);
		try
		{
			await using var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);
			// IsRevert chooses RevertToEntry or RestoreToEntry. ProjectStructure is always OR-ed
			// into the result.
			changes.AddChange(await (changeMessage.IsRevert ? _appUpdater.RevertToEntry(changeMessage.Identifier) : _appUpdater.RestoreToEntry(changeMessage.Identifier)) | ChangeInfo.ProjectStructure);
		}
		finally
		{
			// Reset at end
			_appInfoProvider.UpdateRevertingMessage(false, false);
		}
	}

	/// <summary>
	/// After the change is applied, a summary goes to the user, and any failure is logged and
	/// reported instead of thrown.
	/// </summary>
	private async Task ProcessChangeProperties(ChangeMultiplePropertiesMessage cmpm)
	{
		try
		{
			var (_, _) = await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider,
				_appUpdater,
				cmpm);

			// Distinct values are counted by element type name, so two Button elements count as
			// one. Example: Width and Height set on one Button give two property names and the
			// many-elements message.
			var propertyNames = cmpm.Changes.Select(e => e.PropertyName).Distinct();
			var affectedElements = cmpm.Changes.Select(e => e.ElementIdentifier.Id.ElementTypeName).Distinct();

			// The lists are joined with commas when more than one property name or more than one
			// element type name is involved.
			if (propertyNames.Count() > 1 || affectedElements.Count() > 1)
			{
				_broker.SendUserInformationMessage(PredefinedMessages.ChangeMultiPropertyManyElements, string.Join(',', propertyNames), string.Join(',', affectedElements));
			}
			else
			{
				_broker.SendUserInformationMessage(PredefinedMessages.ChangeMultiPropertyOneElement, string.Join(',', propertyNames));
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, $"Failed to change properties on element.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.ChangePropertyFailure, ex.Message);
		}
	}

	/// <summary>
	/// Failures are logged and reported with the exception message. Nothing is rethrown.
	/// </summary>
	private async Task ProcessMoveElementsMessage(MoveElementsMessage mem)
	{
		try
		{
			var (_, _) = await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider,
				_appUpdater,
				mem);
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, $"Failed to move elements.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.MoveElementsFailure, ex.Message);
		}
	}

	/// <summary>
	/// Closes the editors back to the requested index and adds the result to the change wrapper. A
	/// success or failure message is sent to the user.
	/// </summary>
	private async Task ProcessReturnParentTemplateRequestMessage(ReturnParentTemplateRequestMessage rptrm)
	{
		await using var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);
		try
		{
			changes.AddChange(await _appInfoProvider.CloseEditorsToIndex(rptrm.Index, true));
			_broker.SendUserInformationMessage(PredefinedMessages.EditTemplateSucceess);
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, $"Failed Process Return Parent Template.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.EditTemplateFailure, ex.Message);
		}
	}

	private void ProcessSelectedElementPropertiesRequestMessage()
	{
		_appInfoProvider.BroadcastPropertiesForSelectedElements();
	}

	/// <summary>
	/// Opens a template for editing only when the identifier names a selection property. Otherwise
	/// it only logs a warning, and no change is added.
	/// </summary>
	private async Task ProcessEditTemplateMessage(EditTemplateMessage etm)
	{
		await using var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);

		if (etm.TemplateIdentifierWithPath.SelectionProperty is not { } property)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning($"Sub-selection without valid PropertyName not supported for edit template");
			}
		}
		else
		{
			// Perform in-app modifications to edit the template inside the application
			var newChanges = await _appInfoProvider.EditTemplate(etm.TemplateIdentifierWithPath);
			// When the edit changed anything, an empty SelectElementsMessage is processed and
			// MetadataOnly is added. The result is added even when it is None.
			if (newChanges != ChangeInfo.None)
			{
				await ProcessSelectElementsMessage(new SelectElementsMessage());
				newChanges |= ChangeInfo.MetadataOnly;
			}
			changes.AddChange(newChanges);
		}
	}

	private async Task ProcessToggleVisibilityMessage(ToggleVisibilityMessage tvm)
	{
		// When the element is not found, nothing is toggled and no change is recorded.
		await using var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);

		if (_appUpdater.TryGetElement(tvm.ElementIdentifier, out FrameworkElement? element))
		{
			// Switches between Visible and Collapsed on the live element. The change is recorded
			// as XamlOnly.
			element.Visibility = element.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;

			changes.AddChange(ChangeInfo.XamlOnly);
		}
	}

	private async Task ProcessEditUserControlMessage(EditUserControlMessage eucm)
	{
		await using var changes = ApplicationChangeWrapper.Create(_appInfoProvider, _appUpdater);
		// The element must resolve in the running app before the user control is edited.
		if (!_appUpdater.TryGetElement(eucm.ElementIdentifier, out FrameworkElement? element))
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning("Fail to edit UserControl. Element not found.");
			}
		}
		else
		{
			// Perform in-app modifications to edit the UserControl inside the application
			var newChanges = await _appInfoProvider.EditUserControl(eucm.ElementIdentifier);
			// Unlike the template case, the wrapper gets a change only when the edit actually
			// changed something.
			if (newChanges != ChangeInfo.None)
			{
				await ProcessSelectElementsMessage(new SelectElementsMessage());
				newChanges |= ChangeInfo.MetadataOnly;
				changes.AddChange(newChanges);
			}
		}
	}

	/// <summary>
	/// Awaits the resource lookup and sends the result as the message.
	/// </summary>
	private async Task ProcessAppDataRequestMessage()
		=> _broker.SendMessage(await _objectDetailsLogic.RequestAppLevelResourcesAsync());

	/// <summary>
	/// Nested properties are resolved against the current selection and the named elements.
	/// </summary>
	private void ProcessNestedPropertiesRequestMessage(NestedPropertiesRequestMessage nprm)
		=> _broker.SendMessage(_objectDetailsLogic.RequestNestedProperties(nprm, _appInfoProvider.CurrentSelection, _namedElementProvider, _appUpdater));

	/// <summary>
	/// The revert runs only after the user confirms. It reuses the history path with IsRevert set
	/// to true.
	/// </summary>
	private async Task ProcessUndoChangeRequestMessage(UndoChangeRequestMessage ucrm)
	{
		var isConfirmed = await _appInfoProvider.ConfirmUndo();

		if (isConfirmed)
		{
			await ProcessApplyChangesFromHistoryMessage(new ApplyChangesFromHistoryMessage(ucrm.Identifier, true));
		}
	}

	private void ProcessElementNamesRequestMessage()
		=> _broker.SendMessage(_objectDetailsLogic.RequestElementNames(_namedElementProvider));

	/// <summary>
	/// Collects the types of all ancestors of the selected elements, adds the ancestor types from
	/// the updater, and replies with a sorted list without duplicates and an ItemsControl flag.
	/// </summary>
	private void ProcessAncestorElementTypesRequestMessage()
	{
		var currentSelectionElements = _appInfoProvider.CurrentSelection.Select(s => s.Element).ToArray();

		// AncestorsAndSelf includes each selected element, and the Where clause removes the
		// selected elements by reference.
		var types = currentSelectionElements
			.SelectMany(e => e.AncestorsAndSelf())
			.Where(e => !currentSelectionElements.Contains(e))
			.Select(e => e.GetType());
		var allTypes = new List<Type>();
		allTypes.AddRange(types);
		allTypes.AddRange(_appUpdater.GetAncestorsTypes());
		// The query is run into a list so the sorting below works on a fixed collection.
		types = new ImmutableReadOnlyList<Type>(allTypes);

		// Remove duplicate types and order by name
		var typesOnlyPropertyValues = new List<TypeOnlyPropertyValue>();
		// Distinct removes types that both sources report. OrderBy sorts by simple type name.
		typesOnlyPropertyValues.AddRange(types
			.Distinct()
			.OrderBy(e => e.Name)
			.Select(x => TypeOnlyPropertyValue.Create(x)));

		var typesOnlyProperties = new ImmutableReadOnlyList<TypeOnlyPropertyValue>(typesOnlyPropertyValues);

		// The flag is true when any type is ItemsControl, a type ItemsControl can be assigned to,
		// or a subclass of ItemsControl.
		var responseMessage = new AncestorElementTypesResponseMessage(
			typesOnlyProperties,
			typesOnlyProperties.Any(e => e.ValueType.IsAssignableFrom(typeof(ItemsControl)) || e.ValueType.IsSubclassOf(typeof(ItemsControl))));

		_broker.SendMessage(responseMessage);
	}

	private async Task ProcessDeleteElementMessage(DeleteElementMessage dem)
	{
		// A missing Id makes the delete do nothing.
		var eId = dem.ElementIdWithPath.Id;
		if (eId is null)
		{
			return;
		}

		// We need to clear current selection of the custom requested element if it is in the current selection
		if (dem.ElementIdWithPath.IsEmptyPath)
		{
			// When the path is empty, selection entries are matched by HashCode and removed before
			// the element is deleted.
			var currentSelection = _appInfoProvider.CurrentSelection.FirstOrDefault(s => s.Identifier.HashCode == eId.HashCode);
			if (currentSelection is not null)
			{
				_appInfoProvider.RemoveFromSelection(e => e.Identifier.HashCode == eId.HashCode);
			}
		}

		try
		{
			// The wrapper returns the identifier to select after the delete. Selection and the
			// success message happen only when it is non-null and something changed.
			var (changeInfo, newIdWithPath) = await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider, _appUpdater, dem);

			if (newIdWithPath is not null && changeInfo != ChangeInfo.None)
			{
				await ProcessSelectElementsMessage(new SelectElementsMessage(true, newIdWithPath));

				// Send success message
				_broker.SendUserInformationMessage(PredefinedMessages.DeleteElementSuccess, dem.ElementIdWithPath.Id.ElementTypeName);
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, $"Failed to add delete element.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.DeleteElementFailure, ex.Message);
		}
	}

	/// <summary>
	/// Sends the selected identifiers with their assigned names, then broadcasts the properties of
	/// the selection.
	/// </summary>
	private void ProcessSelectedElementsRequestMessage(bool fromTool)
	{
		_isSelectedElementsBroadcastingEnabled |= fromTool;
		if (_isSelectedElementsBroadcastingEnabled)
		{
			var selectedElements = _appInfoProvider.CurrentSelection.ToElementIdentifierWithAssignedNames(_objectDescriptor, _typesDiscovery);

			// return the responses
			_broker.SendMessage(new SelectedElementsResponseMessage(selectedElements));
			ProcessSelectedElementPropertiesRequestMessage();
		}
	}

	private async Task ProcessAddPropertyElementMessage(AddPropertyElementMessage apem)
	{
		try
		{
			// On success the new element is selected. The message depends on whether the target
			// identifier names a parent property.
			var (changeInfo, newId) = await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider, _appUpdater, apem);

			if (newId is not null && changeInfo != ChangeInfo.None)
			{
				await ProcessSelectElementsMessage(new SelectElementsMessage(true, newId));

				if (apem.ElementIdentifier.GetPropertyName() is { } parentPropertyName)
				{
					_broker.SendUserInformationMessage(PredefinedMessages.AddPropertyElementSucceessToProperty, apem.TypeToAdd.DisplayName, newId.Id.ElementTypeName, parentPropertyName.Name);
				}
				else
				{
					_broker.SendUserInformationMessage(PredefinedMessages.AddPropertyElementSucceess, newId.Id.ElementTypeName);
				}
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, $"Failed to add property to element to the page.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.AddPropertyElementFailure, ex.Message);
		}

		// Preview elements are removed after both success and failure.
		await _appUpdater.RemoveAnyPreviewElements();
	}

	private async Task ProcessAddElementMessage(AddElementMessage aem)
	{
		try
		{
			// On success the new element is selected, and the AddPropertyElement message texts are
			// used for reporting.
			var (changeInfo, newId) = await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider, _appUpdater, aem);

			if (newId is not null && changeInfo != ChangeInfo.None)
			{
				await ProcessSelectElementsMessage(new SelectElementsMessage(true, newId));

				_broker.SendUserInformationMessage(PredefinedMessages.AddPropertyElementSucceess, newId.Id.ElementTypeName);
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, $"Failed to add new element to the page.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.AddPropertyElementFailure, ex.Message);
		}

		// Runs after the try/catch, so previews are removed whatever the outcome.
		await _appUpdater.RemoveAnyPreviewElements();
	}

	internal async Task ProcessAddParentToElementMessage(AddParentToElementMessage aem)
	{
		try
		{
			// Selects the new element on success and reports the original element's type name.
			var (changeInfo, newId) = await ApplicationChangeWrapper.ChangeApplication(_appInfoProvider, _appUpdater, aem);

			if (newId is not null && changeInfo != ChangeInfo.None)
			{
				await ProcessSelectElementsMessage(new SelectElementsMessage(true, newId));

				_broker.SendUserInformationMessage(PredefinedMessages.AddParentToElementSuccess, aem.ElementIdentifier.ElementTypeName);
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning(ex, $"Failed to add parent to element.");
			}
			_broker.SendUserInformationMessage(PredefinedMessages.AddParentToElementFailure, ex.Message);
		}

		// Removes preview elements on every path that does not throw here.
		await _appUpdater.RemoveAnyPreviewElements();
	}

	/// <summary>
	/// Returns the live element for an identifier, or null when the updater cannot find it.
	/// </summary>
	private FrameworkElement? ElementFactory(ElementIdentifier identifier)
	{
		if (!_appUpdater.TryGetElement(identifier, out var element))
		{
			return null;
		}

		return element;
	}

	/// <summary>
	/// Selection updates are delegated to the app info provider. Passing an empty message is how
	/// the other handlers reset the selection.
	/// </summary>
	private Task ProcessSelectElementsMessage(SelectElementsMessage message)
		=> _appInfoProvider.UpdateSelectedElements(message);

	public void UpdateOverlay()
	{
		_appInfoProvider.UpdateOverlay();
	}

	/// <summary>
	/// Determines whether an editor item is currently opened for the same element/user-control context as the given scope-tree path node.
	/// </summary>
	internal static bool MatchesPathNode(IEditorItem editor, Messages.ScopeTreeNode pathNode)
	{
		// A null editor or node never matches.
		if (editor is null || pathNode is null)
		{
			return false;
		}

		// A Template node matches only an editor in DataTemplatePreview whose identifier equals
		// the node's Id. A Template node without an identifier falls through and returns false.
		if (pathNode.ScopeType == ScopeType.Template)
		{
			var pathId = pathNode.ElementIdentifierWithPath;
			if (pathId is not null)
			{
				return editor.OverlayMode == OverlayMode.DataTemplatePreview
					&& editor.ElementIdentifier is not null
					&& editor.ElementIdentifier.Equals(pathId.Id);
			}
		}

		if (pathNode.ScopeType == ScopeType.UserControl)
		{
			var pathId = pathNode.ElementIdentifierWithPath?.Id;
			if (pathId is not null)
			{
				// Counts as a user control editor when the UserControl flag is set or the mode is
				// exactly UserControlPreview.
				var isUserControlEditor = editor.OverlayMode.HasFlag(OverlayMode.UserControl)
					|| editor.OverlayMode == OverlayMode.UserControlPreview;

				return isUserControlEditor
					&& editor.ElementIdentifier is not null
					&& editor.ElementIdentifier.Equals(pathId);
			}
		}

		return false;
	}

	/// <summary>
	/// Releases the broker registration created in the constructor.
	/// </summary>
	public void Dispose()
	{
		_broker.Dispose();
	}
}
