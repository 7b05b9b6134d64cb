using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>A change being made, recorded in the history: unless accepted, it is reverted when disposed.</summary>
internal interface IRevertibleChange : IAsyncDisposable
{
	bool IsChanged { get; }

	string RevertIdentifier { get; }

	/// <summary>The message that undoes the change.</summary>
	IRevertibleMessage? ReverseMessage { get; set; }

	void AcceptChanges();

	void RejectChanges();
}
