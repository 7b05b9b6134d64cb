using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client;

/// <summary>Collects what a change did; when disposed, refreshes the parts of the client that depend on it.</summary>
internal interface IApplicationChanges : IAsyncDisposable
{
	ChangeInfo Changes { get; }

	void AddChange(ChangeInfo change);
}
