using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client;

/// <summary>The undo/redo history; it tells when a change needs the app to be reloaded.</summary>
internal interface IChangeHistoryService
{
	event EventHandler? UpdatingXamlRequiringHotReloadStarted;

	event EventHandler? UpdatingXamlRequiringHotReloadCompleted;

	/// <summary>The changes that can be undone, the last one on top.</summary>
	Stack<HistoryEntry> RevertStack { get; }

	/// <summary>The undone changes that can be redone, the last undone on top.</summary>
	Stack<HistoryEntry> RestoreStack { get; }
}
