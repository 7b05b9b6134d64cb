namespace Uno.UI.HotDesign.Models;

/// <summary>
/// Files to send to the dev server together, with the history entry (<see cref="RevertIdentifier"/>) they belong to;
/// <see cref="TaskCompletion"/> completes once they are sent (and the app reloaded when <see cref="ForceHotReload"/>).
/// </summary>
internal sealed record FileUpdateOperation(IReadOnlyList<FileUpdateOperationItem> OperationItems, string? RevertIdentifier = null, bool ForceHotReload = false)
{
	public TaskCompletionSource TaskCompletion { get; } = new();

	public static FileUpdateOperation Create(IEnumerable<FileUpdateOperationItem> items, string? revertIdentifier = null, bool tryReload = false)
		=> new([.. items], revertIdentifier, tryReload);

	public static FileUpdateOperation Empty() => new([]);
}
