namespace Uno.UI.HotDesign.Messages;

/// <summary>A change that is recorded in the undo history.</summary>
internal interface IRevertibleMessage
{
	/// <summary>The XAML files the change modifies (their content is saved to revert it).</summary>
	IEnumerable<string> GetFileNames();

	string GetHistoryDescription();

	/// <summary>Whether this change can be merged into the history entry of the previous one.</summary>
	bool CanBeGlobbed(IRevertibleMessage previous);
}
