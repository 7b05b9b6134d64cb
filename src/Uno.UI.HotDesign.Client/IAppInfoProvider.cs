/*
 * Declares what the designer shell offers to its message handler and view models. It reads and
 * changes the element selection and raises an event when the selection changes, and it refreshes
 * the overlay, editors, tool windows and designer. It also broadcasts the hierarchy, properties
 * and context options, and moves through the editor stack, reporting each change as a ChangeInfo.
 * The remaining members open and add stories, show or hide tooling, ask the user for confirmation,
 * and generate XAML with a preview.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client;

/// <summary>The designer shell (HotDesignClientHost) as seen by the message handler and the view models: selection, editors, tooling.</summary>
internal interface IAppInfoProvider
{
	IReadOnlyList<ElementSelection> CurrentSelection { get; }

	event EventHandler<SelectedCollectionChangedEventArgs>? SelectedElementsCollectionChanged;

	bool AddToSelection(bool clearPrevious, IReadOnlyCollection<ElementSelection> selection);

	bool RemoveFromSelection(Func<ElementSelection, bool> predicate);

	/// <summary>
	/// replaceSelection defaults to true, so a call without it replaces the selection instead of
	/// adding to it.
	/// </summary>
	void SelectElement(FrameworkElement itemToSelect, bool replaceSelection = true);

	Task UpdateSelection();

	Task UpdateSelectedElements(SelectElementsMessage message);

	Task UpdateOverlay();

	Task UpdateEditors();

	Task UpdateToolWindows(ToolWindowMessage message);

	Task UpdateDesigner(DesignerRequestMessage message);

	void NotifyToolWindowChanges();

	void UpdateRevertingMessage(bool isReverting, bool isRestoring);

	Task BroadcastHierarchy(bool fromTool, bool flushCache);

	void InvalidateHierarchyCache();

	void BroadcastPropertiesForSelectedElements();

	Task BroadcastContextOptions();

	/// <summary>
	/// EditTemplate, EditUserControl and CloseEditorsToIndex return ChangeInfo, which is the type
	/// IApplicationChanges.AddChange accepts.
	/// </summary>
	Task<ChangeInfo> EditTemplate(ElementIdentifierWithPath templateIdentifierWithPath);

	Task<ChangeInfo> EditUserControl(ElementIdentifier elementId);

	/// <summary>
	/// verifyDesignTimeData defaults to false.
	/// </summary>
	Task<ChangeInfo> CloseEditorsToIndex(int targetIndex, bool verifyDesignTimeData = false);

	Task<bool> CheckDesignTimeData(bool closingEditor);

	void RequestDataContextIndex();

	void UpdateDataContextNavigation(PropertyName dataPropertyName, int dataIndex, int maxDataIndex);

	void UpdateEditorItemDataIndex(int index);

	Task AddStory(AddStoryMessage message);

	Task OpenStory(OpenStoryMessage message);

	Task ProcessServerAddStoryResponseMessage(ServerAddStoryResponseMessage message);

	Task ShowTooling();

	Task<bool> TryHideTooling();

	void ShowExternalTooling();

	ToolingOption GetCurrentToolingOption();

	void DismissIntroPrompt();

	Task DisplayNotificationPrompt(string message);

	Task<bool> ConfirmUndo();

	Task<bool> ConfirmApplyingTemplate();

	Task<bool> ConfirmNewChatInterruptAgentGeneration();

	Page? GetMostInnerPage();

	void GenerateXaml(XamlGenerationOptions options, Guid generationRequestId);

	void CancelGenerateXaml();

	/// <summary>
	/// The returned element may be null, and generatedXaml may be null too.
	/// </summary>
	Task<FrameworkElement?> CreatePreviewForGeneratedXaml(Guid generationThreadId, string? generatedXaml);

	void CleanPreviewGeneratedXaml();

	void UpdateNotificationViewMessage(string message, NotificationViewType type);
}
