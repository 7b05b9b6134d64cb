using System;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client;


/// <summary>
/// A wrapper class to notify client subsystems of changes to a running uno application in an idiomatic way
/// </summary>
/// <remarks>
/// This class will ensure that the user-code is looked up and reapplied to the running app if necessary, and manage
/// notifying clients of changes to the application state
///
/// Dispose is used to instruct the client which subsystems must be notified of changes.
/// </remarks>
internal sealed class ApplicationChangeWrapper : IApplicationChanges
{
	private readonly IAppUpdater _appUpdater;
	private readonly IAppInfoProvider _appInfoProvider;

	public static IApplicationChanges Create(IAppInfoProvider appInfoProvider, IAppUpdater appUpdater, ChangeInfo changes = ChangeInfo.None)
		=> new ApplicationChangeWrapper(appInfoProvider, appUpdater, changes);

	private ApplicationChangeWrapper(IAppInfoProvider appInfoProvider, IAppUpdater appUpdater, ChangeInfo changes)
	{
		Changes = changes;
		_appUpdater = appUpdater;
		_appInfoProvider = appInfoProvider;
	}

	public ChangeInfo Changes { get; private set; }

	/// <summary>
	/// None does not combine with the other flags; it clears every flag gathered so far.
	/// </summary>
	public void AddChange(ChangeInfo change)
	{
		if (change == ChangeInfo.None)
		{
			// Used to disable notifications if reverting a change)
			Changes = ChangeInfo.None;
		}
		else
		{
			Changes |= change;
		}
	}

	/// <summary>
	/// Flags are handled in a fixed order: queued XAML updates and the running app first, then
	/// selection, overlay and properties, hierarchy, and history last.
	/// </summary>
	public async ValueTask DisposeAsync()
	{
		if (Changes.HasFlag(ChangeInfo.UserCode))
		{
			await _appUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();
		}

		if (Changes.HasFlag(ChangeInfo.Selection))
		{
			await _appInfoProvider.UpdateSelection();
		}

		if (Changes.HasFlag(ChangeInfo.Layout))
		{
			await _appInfoProvider.UpdateOverlay();
			_appInfoProvider.BroadcastPropertiesForSelectedElements();
		}

		if (Changes.HasFlag(ChangeInfo.Hierarchy))
		{
			await _appInfoProvider.BroadcastHierarchy(false, true);
		}

		if (Changes.HasFlag(ChangeInfo.History))
		{
			_appUpdater.BroadcastChangeHistory();
		}
	}

	public static async Task<(ChangeInfo ChangeInfo, ElementIdentifierWithPath? SelectionOverride)> ChangeApplication<TMessage>(IAppInfoProvider appInfoProvider, IAppUpdater appUpdater, TMessage changeMessage)
		where TMessage : BaseRevertibleMessage
	{
		var wrapper = Create(appInfoProvider, appUpdater);
		try
		{
			await Task.Yield();
			var result = await appUpdater.ChangeApplication(changeMessage);

			// This yield is needed to give Cider/Rider time to process and ack the xaml before
			// notifying about changes
			await Task.Yield();

			wrapper.AddChange(result.Change);
			// Only None and exactly UserCode skip History. Any other value, including UserCode
			// combined with other flags, adds a history broadcast.
			switch (result.Change)
			{
				case ChangeInfo.None:
					break;
				case ChangeInfo.UserCode:
					break;
				default:
					wrapper.AddChange(ChangeInfo.History);
					break;
			}

			return result;
		}
		finally
		{
			if (wrapper is not null)
			{
				// Notifications are sent even when ChangeApplication throws, using whatever flags
				// were added before the failure.
				await wrapper.DisposeAsync();
			}
		}
	}
}
