/*
 * Connects Hot Design to the hot reload processor of the remote control client. It pushes new file
 * contents to the server, traced from start to stop, and runs UI reloads on the window's
 * dispatcher queue. The reload switches on UI updates, which pause and resume the type mappings,
 * for the duration of the reload only. It also reports where an element sits among its visual
 * parent's children.
 */
using System.Diagnostics.CodeAnalysis;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messaging.Diagnostics;
using Uno.UI.RemoteControl;
using Uno.UI.RemoteControl.HotReload;
using Uno.UI.Toolkit.Extensions;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

internal sealed class XamlUpdateService : IXamlUpdateService
{
	/// <summary>
	/// Captured once in the constructor. It is null when there is no remote control client or it
	/// has no hot reload processor, and every file update then returns false.
	/// </summary>
	private readonly ClientHotReloadProcessor? _processor;

	public bool XamlUpdatingEnabled => _processor is not null;

	public async Task<bool> UpdateFileAsync(string filePath, string newContents, bool waitForHotReload)
	{
		if (_processor is null)
		{
			return false;
		}
		else
		{
			var request = new ClientHotReloadProcessor.UpdateRequest(filePath, FilePathContent: null, NewContent: newContents, WaitForHotReload: waitForHotReload)
			{
				ServerHotReloadTimeout = TimeSpan.FromSeconds(30),
				ServerUpdateTimeout = TimeSpan.FromSeconds(30)
			};

			try
			{
				if (HotDesignTracingProvider.Instance.IsEnabled())
				{
					HotDesignTracingProvider.Instance.UpdateFileStart(filePath);
				}

				var result = await _processor.TryUpdateFileAsync(request);

				// Success depends only on Error being null. Exceptions from the processor are not
				// caught here and reach the caller.
				if (result.Error != null)
				{
					if (HotDesignTracingProvider.Instance.IsEnabled())
					{
						HotDesignTracingProvider.Instance.UpdateFileError(filePath, result.Error.Message);
					}

					return false;
				}

				return true;
			}
			finally
			{
				// Runs on every exit path, so each traced start is paired with a stop.
				if (HotDesignTracingProvider.Instance.IsEnabled())
				{
					HotDesignTracingProvider.Instance.UpdateFileStop(filePath);
				}
			}
		}
	}

	/// <summary>
	/// Determines whether UI updates triggered by hot reload are applied.
	/// </summary>
	/// <value>True if the type mappings are not paused; otherwise, false.</value>
	public bool UIUpdatesEnabled
	{
		get => !Helpers.TypeMappings.IsPaused;
		set
		{
			if (value)
			{
				Helpers.TypeMappings.Resume();
			}
			else
			{
				Helpers.TypeMappings.Pause();
			}
		}
	}

	public XamlUpdateService()
	{
		_processor = RemoteControlClient.Instance?.Processors.OfType<ClientHotReloadProcessor>().FirstOrDefault();
	}

	public bool GetElementPositionInParent(DependencyObject element, [NotNullWhen(true)] out DependencyObject? parent, [NotNullWhen(true)] out ElementPosition? index, DependencyObject? sourceRootElement = null)
	{
		var found = VisualTreeHelper.GetParent(element);
		parent = found;
		// First throws if the element is not found among the parent's visual children.
		index = found is null ? null : new(Enumerable.Range(0, VisualTreeHelper.GetChildrenCount(found)).First(i => VisualTreeHelper.GetChild(found, i) == element));
		// When sourceRootElement is given but is not the element or one of its ancestors, this
		// returns false even though parent and index have already been set.
		return found is not null && (sourceRootElement is null || element.AncestorsAndSelf().Contains(sourceRootElement));
	}

	public async Task<bool> RunUIUpdate(IReadOnlyCollection<Type> typesToUpdate)
	{
		try
		{
			// An empty list succeeds without touching the dispatcher.
			if (typesToUpdate.Count == 0)
			{
				return true;
			}

			var completion = new TaskCompletionSource<bool>();

			Microsoft.UI.Xaml.Window.Current.DispatcherQueue.TryEnqueue(async () =>
			{
				// The caller's setting is saved so that updates can be forced on for the reload
				// and restored afterwards. Both the success path and the failure path reach the
				// restore, because the catch swallows the error.
				var uiUpdates = UIUpdatesEnabled;
				try
				{
					UIUpdatesEnabled = true;
					await Microsoft.UI.Xaml.Window.Current.ReloadUIAfterHotReload(typesToUpdate.ToArray());
					completion.TrySetResult(true);
				}
				catch
				{
					completion.TrySetResult(false);
				}

				UIUpdatesEnabled = uiUpdates;
			});

			return await completion.Task;
		}
		catch
		{
			// Covers failures raised before or while enqueuing, such as Window.Current being
			// unavailable.
			return false;
		}
	}
}
