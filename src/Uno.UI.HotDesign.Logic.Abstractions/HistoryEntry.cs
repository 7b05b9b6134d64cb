using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>An entry of the undo/redo history: the change, how to undo it, and the files it touched.</summary>
internal sealed class HistoryEntry(IRevertibleMessage message, string revertIdentifier, string description, string[] fileNames)
{
	public IRevertibleMessage Message { get; set; } = message;

	public IRevertibleMessage? ReverseMessage { get; set; }

	public string RevertIdentifier { get; } = revertIdentifier;

	/// <summary>Set when the change is undone, to redo it.</summary>
	public string? RestoreIdentifier { get; set; }

	public string Description { get; } = description;

	public string[] FileNames { get; } = fileNames;

	/// <summary>Whether later changes were merged into this entry.</summary>
	public bool IsGlobbed { get; set; }
}
