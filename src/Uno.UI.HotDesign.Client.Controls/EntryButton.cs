/*
 * Provides a templated control whose button starts or exits Hot Design and, when it cannot start,
 * shows the reason in a teaching tip. OnApplyTemplate looks up the template parts, attaches the
 * click handler and calls UpdateStatus, which maps the service status onto a visual state and
 * tooltip text. A click runs the checks in order: exit if Hot Design is active, check the target
 * framework, ensure a connection, then branch on the license status. Depending on the status, the
 * click launches Hot Design, records an analytics event or sets a view-model message and opens the
 * tip. The tip is closed when its action button requests a license or when UpdateStatus sees
 * Ready.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.System;

namespace Uno.UI.HotDesign.Client.Controls;

#pragma warning disable CA1001 // Dispose of field instances disposing
[TemplatePart(Name = Parts.LaunchHotDesignButton, Type = typeof(Button))]
[TemplatePart(Name = Parts.LaunchHotDesignTeachingTip, Type = typeof(TeachingTip))]
[TemplateVisualState(GroupName = States.HotDesignStatusGroup, Name = "Initializing")]
[TemplateVisualState(GroupName = States.HotDesignStatusGroup, Name = "Ready")]
[TemplateVisualState(GroupName = States.HotDesignStatusGroup, Name = "TrialPeriod")]
[TemplateVisualState(GroupName = States.HotDesignStatusGroup, Name = "Unlicensed")]
[TemplateVisualState(GroupName = States.HotDesignStatusGroup, Name = "Disabled")]
internal sealed partial class EntryButton : Control
{
	private static class Parts
	{
		public const string LaunchHotDesignButton = "PART_LaunchHotDesignButton";
		public const string LaunchHotDesignTeachingTip = "PART_LaunchHotDesignTeachingTip";
	}

	private static class States
	{
		public const string HotDesignStatusGroup = "HotDesignStatus";
	}

	private TeachingTip? _teachingTip;
	private Button? _entryButton;
	private readonly IAppFeatures _appFeatures;
	private readonly IHotDesignService _hotDesignService;
	private readonly IHostingService _hostingService;
	private readonly IRemoteControlService _remoteControlService;

	/// <summary>
	/// Remembers the trial days-left value for which the trial tip was last opened, so repeated
	/// clicks on the same day do not reopen it.
	/// </summary>
	private int? _trialWarningShownDaysRemaining;
	/// <summary>
	/// Casts DataContext, so any non-null DataContext that is not an EntryButtonViewModel makes
	/// this throw, while a null DataContext yields null.
	/// </summary>
	public EntryButtonViewModel ViewModel => (EntryButtonViewModel)DataContext;

	public EntryButton(
		IAppFeatures appFeatures,
		IHotDesignService hotDesignService,
		IHostingService hostingService,
		IRemoteControlService remoteControlService)
	{
		_appFeatures = appFeatures;
		_hotDesignService = hotDesignService;
		_hostingService = hostingService;
		_remoteControlService = remoteControlService;

		DataContext = new EntryButtonViewModel();

		DefaultStyleKey = typeof(EntryButton);
	}

	protected override void OnApplyTemplate()
	{
		base.OnApplyTemplate();

		_teachingTip = GetTemplateChild(Parts.LaunchHotDesignTeachingTip) as TeachingTip;

		// Detaches the handler from the previous button before the template part is fetched again,
		// so a reapplied template leaves no click handler on the old button.
		if (_entryButton is not null)
		{
			_entryButton.Click -= EntryButtonClicked;
		}

		_entryButton = InitializeEntryButton();

		UpdateStatus();
	}

	private Button? InitializeEntryButton()
	{
		var entryButton = GetTemplateChild(Parts.LaunchHotDesignButton) as Button;
		if (entryButton is not null)
		{
			entryButton.Click += EntryButtonClicked;
		}
		return entryButton;
	}

	private async void EntryButtonClicked(object sender, RoutedEventArgs e)
	{
		var vm = ViewModel;
		if (vm is null)
		{
			// If we've been unloaded while loading, we just skip the rest of the function.
			return;
		}
		// While Hot Design is active the same button acts as an exit toggle.
		if (_hostingService.HotDesignIsActive)
		{
			_hostingService.ExitHotDesign();
			return;
		}

		if (!_appFeatures.IsSupportedTargetFramework())
		{
			vm.SetMessageNet9Plus();
			await OpenTeachingTip(null);
			return;
		}

		// If the connection cannot be made, the click ends with no message shown.
		var isConnected = await _remoteControlService.EnsureConnection();

		if (!isConnected)
		{
			return;
		}

		switch (_hotDesignService.Status)
		{
			case HotDesignStatus.Ready:
				_hostingService.LaunchHotDesign();
				break;
			case HotDesignStatus.TrialPeriod:
				_hostingService.LaunchHotDesign();
				_hotDesignService.TrackAnalyticsEvent(AnalyticsEvent.HotDesignTrialStartHotDesign);
				var daysLeft = _hotDesignService.TrialDaysLeft;
				// Opens the tip when none was shown yet or the day count changed: shown at 7, a
				// second click at 7 stays silent, and a click at 6 shows it again.
				var showWarning = !_trialWarningShownDaysRemaining.HasValue || _trialWarningShownDaysRemaining.Value != daysLeft;
				// Picks the offer message for five or fewer days, so 5 gives the offer and 6 does
				// not.
				if (daysLeft <= 5)
				{
					vm.SetMessageTrialPeriodWithOffer(daysLeft);
				}
				else
				{
					vm.SetMessageTrialPeriodNoOffer(daysLeft);
				}

				if (showWarning)
				{
					_trialWarningShownDaysRemaining = daysLeft;
					await OpenTeachingTip(SettingsButton_Click);
				}
				break;
			case HotDesignStatus.TrialExpired:
				_hotDesignService.TrackAnalyticsEvent(AnalyticsEvent.HotDesignTrialExpired);
				vm.SetMessageTrialExpired();
				await OpenTeachingTip(SettingsButton_Click);
				break;
			case HotDesignStatus.Unlicensed:
				_hotDesignService.TrackAnalyticsEvent(AnalyticsEvent.HotDesignNoLicenseStartHotDesign);
				vm.SetMessageUnlicensedUsers();
				await OpenTeachingTip(SettingsButton_Click);
				break;
			case HotDesignStatus.Registered:
				_hotDesignService.TrackAnalyticsEvent(AnalyticsEvent.HotDesignRegisteredButNoLicenseStartHotDesign);
				vm.SetMessageRegisteredUsers();
				await OpenTeachingTip(SettingsButton_Click);
				break;
			default:
				_hotDesignService.TrackAnalyticsEvent(AnalyticsEvent.HotDesignNotAvailableStartHotDesign);
				break;
		}
	}

	/// <summary>
	/// Subscribes the given handler to the tip's action button, opens the tip, then yields before
	/// switching the tip into its "HeaderCloseButton" state; with a null action nothing is
	/// subscribed and the tip opens without a handler.
	/// </summary>
	public async Task OpenTeachingTip(TypedEventHandler<TeachingTip, object>? action)
	{
		if (_teachingTip is { } tt)
		{
			tt.ActionButtonClick += action;
			tt.IsOpen = true;
			await Task.Yield();
			VisualStateManager.GoToState(tt, "HeaderCloseButton", false);
		}
	}

	/// <summary>
	/// Used as the tip's action button handler: it asks the service for a license and hides the tip
	/// if it is open.
	/// </summary>
	private void SettingsButton_Click(TeachingTip sender, object e)
	{
		_hotDesignService.RequestLicense();
		if (_teachingTip is { } tt && tt.IsOpen)
		{
			_teachingTip.IsOpen = false;
		}
	}

	private async void DownloadExtensionButton_Click(TeachingTip sender, object e)
	{
		_hotDesignService.TrackAnalyticsEvent(AnalyticsEvent.NotInstalledDownloadExtensions);

		await Windows.System.Launcher.LaunchUriAsync(new Uri("https://aka.platform.uno/get-started"));

		if (_teachingTip is { } tt && tt.IsOpen)
		{
			_teachingTip.IsOpen = false;
		}
	}

	private void CloseNoLicenseDialogWhenReady(HotDesignStatus status)
	{
		if (status == HotDesignStatus.Ready)
		{
			if (_teachingTip is { } tt && tt.IsOpen)
			{
				_teachingTip.IsOpen = false;
			}
		}
	}
	/// <summary>
	/// Intended to be called whenever service status or the active flag changes, as well as after
	/// the template is applied.
	/// </summary>
	public void UpdateStatus()
	{
		var status = _hotDesignService.Status;
		CloseNoLicenseDialogWhenReady(status);
		// Folds a missing package and an unsupported target framework into NugetNotSupported, so
		// both share one visual state and tooltip path.
		if (status == HotDesignStatus.NugetIsMissing || (status != HotDesignStatus.NugetNotSupported && !_appFeatures.IsSupportedTargetFramework()))
		{
			status = HotDesignStatus.NugetNotSupported;
		}
		if (_hostingService.HotDesignIsActive)
		{
			VisualStateManager.GoToState(this, "HotDesignIsActive", true);
		}
		else
		{
			// The visual state name is the status enum name, after the remapping above.
			VisualStateManager.GoToState(this, status.ToString(), true);
		}
		// Passes TrialDaysLeft every time; the view model uses it only when the status is
		// TrialPeriod and Hot Design is not active.
		ViewModel.SetTooltipMessage(_hostingService.HotDesignIsActive, status == HotDesignStatus.TrialPeriod, _hotDesignService.TrialDaysLeft);
	}
}
