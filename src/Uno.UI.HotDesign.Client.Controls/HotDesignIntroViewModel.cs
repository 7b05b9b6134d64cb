/*
 * Holds the first-launch flag and the Hot Design status, and derives from them which intro panel
 * to show. The intro's buttons become broker messages. UpdateStatus sets both values. Each change
 * also raises change notifications for the computed flags that depend on it, so bindings to those
 * flags refresh.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The first-launch intro over the designer: shown until dismissed, with what the licence status allows.</summary>
[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class HotDesignIntroViewModel(IMessageBrokerRegistration broker) : ObservableObject
{
	[ObservableProperty, NotifyPropertyChangedFor(nameof(HotDesignIntroVisible))]
	private bool _isFirstLaunch;

	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(HotDesignIntroVisible), nameof(HotDesignStatusOk), nameof(HotDesignStatusSignedOut), nameof(HotDesignStatusUnlicensed), nameof(HotDesignStatusDisabled))]
	private HotDesignStatus _status;

	/// <summary>
	/// The intro stays hidden when the status disables Hot Design, even on a first launch. For
	/// example, IsFirstLaunch true with NugetIsMissing gives false.
	/// </summary>
	public bool HotDesignIntroVisible => IsFirstLaunch && !HotDesignStatusDisabled;

	public bool HotDesignStatusSignedOut => Status is HotDesignStatus.Unlicensed;

	public bool HotDesignStatusUnlicensed => Status is HotDesignStatus.Registered or HotDesignStatus.TrialExpired;

	public bool HotDesignStatusDisabled => Status is HotDesignStatus.NugetIsMissing or HotDesignStatus.NugetNotSupported;

	/// <summary>
	/// True for any status that none of the three flags above covers, such as Ready, TrialPeriod or
	/// Initializing.
	/// </summary>
	public bool HotDesignStatusOk => !HotDesignStatusSignedOut && !HotDesignStatusUnlicensed && !HotDesignStatusDisabled;

	public void UpdateStatus(bool isFirstLaunch, HotDesignStatus status)
	{
		IsFirstLaunch = isFirstLaunch;
		Status = status;
	}

	[RelayCommand]
	private void DismissFirstLaunchPrompt() => broker.SendMessage<DismissFirstLaunchPromptMessage>();

	[RelayCommand]
	private void ExitHotDesign() => broker.SendMessage(HotDesignToolingRequestMessage.HotDesignInactive);

	[RelayCommand]
	private void RequestLicense() => broker.SendMessage<LicenseRequestMessage>();
}
