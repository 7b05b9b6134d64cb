namespace Uno.UI.HotDesign.Client;

/// <summary>The undo/redo history; it tells when a change needs the app to be reloaded.</summary>
internal interface IChangeHistoryService
{
	event EventHandler? UpdatingXamlRequiringHotReloadStarted;

	event EventHandler? UpdatingXamlRequiringHotReloadCompleted;
}
