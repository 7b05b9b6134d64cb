/*
 * Adds a Hot Design entry button to the window's diagnostics overlay and, on request, wraps the
 * window's current content in a HotDesignClientHost so the designer runs around the app.
 * AttachHotDesignLaunchButton must run first. It creates the button, reads the tooling and
 * agent-mode settings, and subscribes to the service's status, launch and connection-lost events.
 * It may also auto-launch once the overlay has loaded and the license response reports a
 * connection. LaunchHotDesign builds the host at most once, then activates its view model either
 * at once or after ViewModelLoaded. Every subscription is paired with its removal in one
 * CompositeDisposable that Dispose releases, and status or view-model changes all end in
 * UpdateVisibility.
 */
using System;
using System.Threading.Tasks;
using Uno.Diagnostics.UI;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.HotReload;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Messages;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Uno.UI.HotDesign.Client.Controls;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Uno.Disposables;
using Uno.Extensions;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic.Hosting;

/// <summary>
/// The service that handles hosting HotDesign (the HotDesignHost control) in the
/// application.
/// </summary>
internal sealed class HostingService : IHostingService, IDisposable
{
	private readonly Window _mainWindow;
	private readonly IRemoteControlService _remotControlService;
	private readonly IAppFeaturesManager _appFeaturesManager;
	private readonly IHotDesignSettingsManager _settingsManager;
	/// <summary>
	/// false blocks auto-launch. true allows it when no active state is stored or the first-launch
	/// prompt was not dismissed. null leaves the choice to the stored active state alone.
	/// </summary>
	private bool? _launchHotDesignOnStart;

	private EntryButton? _entryButton;
	private HotReloadStatusView? _hotReloadStatusView;
	private HotDesignClientHost? _host;
	private DiagnosticsOverlay? _overlay;
	private bool _hostActivated;
	private bool _eventHandlersRegistered;
	/// <summary>
	/// Pending choice applied once by ActivateHotDesign and then reset to null, so later
	/// activations keep the view model's own setting.
	/// </summary>
	private ToolingOption? _toolingOption;
	private bool? _agentMode;
	private bool _disposed;
	/// <summary>
	/// Holds the removal of every event subscription this service makes; disposing it detaches all
	/// of them.
	/// </summary>
	private CompositeDisposable _disposables;

	/// <summary>
	/// Creates a new instance of the HostingService class.
	/// </summary>
	public HostingService(
		Window mainWindow,
		IRemoteControlService remoteControlService,
		IAppFeaturesManager appFeaturesManager,
		IHotDesignSettingsManager settingsManager,
		bool? launchHotDesignOnStart)
	{
		_mainWindow = mainWindow;
		_remotControlService = remoteControlService;
		_appFeaturesManager = appFeaturesManager;
		_settingsManager = settingsManager;
		_launchHotDesignOnStart = launchHotDesignOnStart;

		_disposables = new CompositeDisposable();

		HotDesignService = new HotDesignService(_appFeaturesManager, _remotControlService);
	}

	/// <summary>
	/// If HotDesign is active.
	/// </summary>
	public bool HotDesignIsActive => _host?.ViewModel.HotDesignActive == true;

	private IHotDesignService HotDesignService { get; }

	/// <summary>
	/// Adds a Hot Design launch button to the diagnostic overlay (if it is not already there)
	/// </summary>
	internal async Task AttachHotDesignLaunchButton()
	{
		// Nothing happens until the window has content attached to a XamlRoot, so a call made
		// before that is a no-op.
		if (_mainWindow.Content is { } root
			&& root.XamlRoot is { } xamlRoot)
		{
			_overlay = DiagnosticsOverlay.Get(xamlRoot);
			_overlay.Style = DiagnosticsOverlayHelper.GetDefaultStyle();

			// Removing before adding keeps a single subscription when this method runs more than
			// once against the same overlay.
			_overlay.ManipulationDelta -= Overlay_ManipulationDelta;
			_overlay.ManipulationDelta += Overlay_ManipulationDelta;
			_disposables.Add(() =>
			{
				_overlay.ManipulationDelta -= Overlay_ManipulationDelta;
			});

			// The "HotDesignId" key prevents a second button. If it is already present, everything
			// below, including auto-launch, is skipped.
			if (_overlay.Find("HotDesignId") is null)
			{
				var hasDesignTools = _settingsManager.Current.ShowToolingInApp;
				_toolingOption = hasDesignTools ? ToolingOption.Tooling : ToolingOption.Code;
				_agentMode = _settingsManager.Current.AgentMode;

				var hotDesignFeatures = _appFeaturesManager.Current;
				_entryButton = new(hotDesignFeatures, HotDesignService, this, _remotControlService);
				_overlay.Add("HotDesignId", "Hot Design", _entryButton);
				_overlay.Loaded -= Overlay_Loaded;
				_overlay.Loaded += Overlay_Loaded;
				_disposables.Add(() =>
				{
					_overlay.Loaded -= Overlay_Loaded;
				});

				// The flag is never reset, so the service events are subscribed only once for the
				// lifetime of this instance.
				if (!_eventHandlersRegistered)
				{
					_eventHandlersRegistered = true;
					HotDesignService.StatusChanged += HotDesignService_StatusChanged;
					_disposables.Add(() =>
					{
						HotDesignService.StatusChanged -= HotDesignService_StatusChanged;
					});

					HotDesignService.LaunchHotDesign += HotDesignService_LaunchHotDesign;
					_disposables.Add(() =>
					{
						HotDesignService.LaunchHotDesign -= HotDesignService_LaunchHotDesign;
					});

					HotDesignService.ConnectionLost += HotDesignService_ConnectionLost;
					_disposables.Add(() =>
					{
						HotDesignService.ConnectionLost -= HotDesignService_ConnectionLost;
					});
				}

				UpdateVisibility();

				// If the settings say not to launch HotDesign on start, don't launch it
				if (_launchHotDesignOnStart is false)
				{
					return;
				}

				// Wait for the overlay to load and for the license response before launching.
				if (_launchHotDesignOnStart is true
						&& (_settingsManager.HotDesignActive is null || !_settingsManager.FirstLaunchPromptDismissed)
					|| _settingsManager.HotDesignActive is true)
				{
					// The task completes at once if the overlay is already loaded, or otherwise
					// from a one-shot Loaded handler that removes itself.
					var overlayLoaded = new TaskCompletionSource<bool>();
					if (_overlay.IsLoaded is false)
					{
						_overlay.Loaded += OverlayLoaded;
					}
					else
					{
						overlayLoaded.TrySetResult(true);
					}

					void OverlayLoaded(object sender, RoutedEventArgs e)
					{
						_overlay.Loaded -= OverlayLoaded;
						overlayLoaded.TrySetResult(true);
					}

					await overlayLoaded.Task;
					bool connected;
					// Launches only when the license response reports a connection; otherwise the
					// button simply stays available.
					connected = await _remotControlService.WaitForLicenseResponse();

					if (connected)
					{
						LaunchHotDesign();
					}
				}
			}
		}
	}

	private void Overlay_Loaded(object sender, RoutedEventArgs e)
	{
		// Re-initializes the toolbar's status view on every overlay load, then recomputes button
		// and overlay visibility.
		_host?.TopToolbar?.InitializeHotReloadStatusView();
		UpdateVisibility();
	}

	private void Overlay_ManipulationDelta(object sender, ManipulationDeltaRoutedEventArgs e)
	{
		// Any manipulation of the overlay closes an open hot reload events flyout.
		InitializeHotReloadStatusView(sender);
		if (_hotReloadStatusView is { } view)
		{
			if (view.IsHotReloadEventsFlyoutOpen)
			{
				view.CloseHotReloadEventsFlyout();
			}
		}
	}

	private void InitializeHotReloadStatusView(object sender)
	{
		// Looks the status view up lazily in the overlay that raised the event and caches it; it
		// stays null until the overlay contains one.
		if (_hotReloadStatusView is null)
		{
			if (sender is DiagnosticsOverlay overlay
				&& overlay.Find("HotReloadStatusView") is HotReloadStatusView statusView)
			{
				_hotReloadStatusView = statusView;
			}
		}
	}

	private async void HotDesignService_LaunchHotDesign(object sender, ToolingOption option)
	{
		// async void handler: exceptions cannot reach the event raiser, so they are caught and
		// logged at warning level.
		try
		{
			// Stored before the connection check, so a failed attempt still leaves this option for
			// the next activation.
			_toolingOption = option;
			bool result;

			result = await _remotControlService.EnsureConnection();

			if (!result)
			{
				return;
			}

			// Launches only when the service reports a ready state; otherwise the request is
			// dropped.
			if (HotDesignService.IsReadyState)
			{
				LaunchHotDesign();
			}
		}
		catch (Exception e)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning($"Error launching Hot Design: {e}");
			}
		}
	}

	private void HotDesignService_ConnectionLost(object sender, EventArgs e)
	{
		if (HotDesignIsActive)
		{
			ExitHotDesign();
		}
	}

	/// <summary>
	/// Handles the event that fires when the Hot Design status changes.
	/// </summary>
	private void HotDesignService_StatusChanged(object sender, EventArgs e)
	{
		UpdateHotDesignStatus();
	}

	private void UpdateHotDesignStatus()
	{
		// Marshals the refresh onto the main window's dispatcher queue because it changes UI
		// element properties.
		_mainWindow.DispatcherQueue.TryEnqueue(UpdateStatus);
	}


	/// <summary>
	/// Updates the Hot Design entry button to match the current project status. Called
	/// when the status or the active state changes.
	/// </summary>
	private void UpdateStatus()
	{
		_entryButton?.UpdateStatus();
		UpdateVisibility();
	}

	/// <summary>
	/// Displays Hot Design in the app
	/// </summary>
	public void LaunchHotDesign()
	{
		// The host is created once. The existing window content becomes the host's content, and
		// the host replaces it as the window content.
		if (_host is null
			&& _mainWindow.Content is { } content)
		{
			_host = new HotDesignClientHost(DefaultObjectDescriptor.Default, HotDesignService, _appFeaturesManager, _settingsManager);
			var completion = new TaskCompletionSource<bool>();
			_host.Loaded += Loaded;
			_disposables.Add(() => _host.Loaded -= Loaded);

			void Loaded(object sender, RoutedEventArgs e)
			{
				if (_host is not null)
				{
					_host.Loaded -= Loaded;
					completion.SetResult(true);
				}
				else
				{
					completion.SetResult(false);
				}
			}

			_host.Content = content;
			_mainWindow.Content = _host;

			// Set the tooltip timings and reset the tooltip timers.
			FeatureConfiguration.ToolTip.ShowDelay = 500;
			FeatureConfiguration.ToolTip.ShowDuration = 2000;
			ResetToolTipTimers();
		}

		// Runs on every call, including when the host already exists, so a repeated launch
		// re-activates the view model.
		if (_host is not null)
		{
			if (_host.ViewModelIsLoaded)
			{
				ActivateHotDesign();
			}
			else
			{
				// Activation is deferred to HostLoaded, which detaches itself before activating.
				_host.ViewModelLoaded += HostLoaded;
				_disposables.Add(() =>
				{
					_host.ViewModelLoaded -= HostLoaded;
				});
			}
		}
	}

	private void ResetToolTipTimers()
	{
		// Reads ToolTipService's private static timer fields by reflection. If a field is absent,
		// GetField yields null and every following step is skipped. Otherwise any running timer is
		// stopped and the field is cleared.
		FieldInfo? openTimerField = typeof(ToolTipService).GetField("m_OpenTimer", BindingFlags.NonPublic | BindingFlags.Static);
		object? openTimer = openTimerField?.GetValue(null);
		if (openTimer is DispatcherTimer dtOpenTimer)
		{
			dtOpenTimer.Stop();
		}
		openTimerField?.SetValue(null, null);

		FieldInfo? closeTimerField = typeof(ToolTipService).GetField("m_CloseTimer", BindingFlags.NonPublic | BindingFlags.Static);
		object? closeTimer = closeTimerField?.GetValue(null);
		if (closeTimer is DispatcherTimer dtCloseTimer)
		{
			dtCloseTimer.Stop();
		}
		closeTimerField?.SetValue(null, null);
	}

	public void ExitHotDesign()
	{
		// Only requests the stop. The resulting state change returns through
		// HotDesignActiveChanged to UpdateStatus.
		_host?.ViewModel?.StopHotDesign();
	}

	private void ViewModel_HotDesignActiveChanged(object sender, EventArgs e)
	{
		UpdateStatus();
	}

	private void UpdateVisibility()
	{
		if (_entryButton is not null)
		{
			// The button is visible only for these five statuses; any other status collapses it.
			_entryButton.Visibility = HotDesignService.Status switch
			{
				HotDesignStatus.Active or HotDesignStatus.Viewing or HotDesignStatus.Editing or HotDesignStatus.Ready or HotDesignStatus.Stale
					=> Visibility.Visible,
				_ => Visibility.Collapsed
			};
		}

		if (_overlay is { } ov)
		{
			ov.Visibility = ShouldHideOverlay(ov)
				? Visibility.Collapsed
				: Visibility.Visible;
		}
	}

	private bool ShouldHideOverlay(DiagnosticsOverlay ov)
	{
		// The overlay hides only while Hot Design is active, tools are shown in the app, and the
		// overlay is loaded; in every other case it stays visible.
		if (_host?.ViewModel?.HotDesignActive == true && _host?.ViewModel?.ShowsToolsInApp == true)
		{
			return ov.IsLoaded;
		}

		return false;
	}


	private void HostLoaded(object sender, EventArgs e)
	{
		if (_host is not null)
		{
			_host.ViewModelLoaded -= HostLoaded;
			ActivateHotDesign();
		}
	}

	private void ActivateHotDesign()
	{
		if (_host?.ViewModel is { } vm)
		{
			// Ensures the view-model handlers are attached once, however many times activation
			// runs.
			if (_hostActivated is false)
			{
				_hostActivated = true;
				vm.AppModeChanged += ViewModel_AppModeChanged;
				_disposables.Add(Disposable.Create(() =>
				{
					vm.AppModeChanged -= ViewModel_AppModeChanged;
				}));

				vm.ToolWindowsChanged += ViewModel_ToolWindowsChanged;
				_disposables.Add(Disposable.Create(() =>
				{
					vm.ToolWindowsChanged -= ViewModel_ToolWindowsChanged;
				}));

				vm.HotDesignActiveChanged += ViewModel_HotDesignActiveChanged;
				_disposables.Add(Disposable.Create(() =>
				{
					vm.HotDesignActiveChanged -= ViewModel_HotDesignActiveChanged;
				}));
			}

			if (_toolingOption is { } toolingOption)
			{
				// Example: ShowToolingInApp true gives ToolingOption.Tooling, so ShowsToolsInApp
				// becomes true; Code gives false.
				vm.ShowsToolsInApp = _toolingOption == ToolingOption.Tooling;
				_toolingOption = null;
			}

			if (_agentMode is { } agentMode)
			{
				vm.TryChangeIsAgentMode(agentMode);
				_agentMode = null;
			}

			vm.LaunchHotDesign();
		}

	}

	private void ViewModel_ToolWindowsChanged(object sender, EventArgs e)
	{
		UpdateVisibility();
	}

	private void ViewModel_AppModeChanged(object sender, EventArgs e)
	{
		UpdateVisibility();
	}

	/// <summary>
	/// Disposes the HostingService.
	/// </summary>
	public void Dispose()
	{
		// Idempotent: the first call disposes the composite, which detaches every recorded
		// handler, then drops the UI references; later calls return immediately.
		if (_disposed)
		{
			return;
		}

		_disposed = true;

		_disposables.Dispose();
		_entryButton = null;
		_hotReloadStatusView = null;
		_host = null;
		_overlay = null;
	}
}
