/*
 * The constructor subscribes to the remote control service's status changes and received frames,
 * then computes the initial status. Each status change writes the status and licence token into
 * the app features manager and raises StatusChanged. It also raises ConnectionLost when the
 * service is no longer connected. Status reads the value back from the features manager, so it
 * reflects the last update.
 */
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Frame = Uno.UI.RemoteControl.HotReload.Messages.Frame;

namespace Uno.UI.HotDesign.Client.Logic.DevServer;

/// <summary>
/// The Hot Design status of the app: the dev server's licence answer while the server is connected (Initializing otherwise),
/// kept in the app features; and the IDE's requests to launch Hot Design.
/// </summary>
internal sealed class HotDesignService : IHotDesignService
{
	private readonly IAppFeaturesManager _appFeaturesManager;
	private readonly IRemoteControlService _remoteControlService;

	public HotDesignService(IAppFeaturesManager appFeaturesManager, IRemoteControlService remoteControlService)
	{
		_appFeaturesManager = appFeaturesManager;
		_remoteControlService = remoteControlService;
		_remoteControlService.StatusChanged += OnRemoteControlStatusChanged;
		_remoteControlService.ClientProxy.FrameReceived += OnFrameReceived;
		UpdateStatus();
	}

	public event EventHandler? StatusChanged;
	public event EventHandler<ToolingOption>? LaunchHotDesign;
	public event EventHandler? ConnectionLost;

	public HotDesignStatus Status => _appFeaturesManager.Status;

	public int TrialDaysLeft => _remoteControlService.LicenseInfo.TrialDaysLeft;

	/// <summary>Whether the licence lets Hot Design run.</summary>
	public bool IsReadyState => Status is HotDesignStatus.Ready or HotDesignStatus.TrialPeriod;

	public void TrackAnalyticsEvent(AnalyticsEvent eventInfo) => _remoteControlService.TrackAnalyticsEvent(eventInfo);

	public void RequestLicense() => _remoteControlService.RequestLicense();

	private void OnRemoteControlStatusChanged(object? sender, EventArgs e)
	{
		UpdateStatus();
		StatusChanged?.Invoke(this, EventArgs.Empty);
		if (!_remoteControlService.IsConnected)
		{
			ConnectionLost?.Invoke(this, EventArgs.Empty);
		}
	}

	private void UpdateStatus()
	{
		var license = _remoteControlService.LicenseInfo;
		// While disconnected, the licence status is replaced by Initializing, but the licence
		// token is still copied.
		_appFeaturesManager.Status = _remoteControlService.IsConnected ? license.Status : HotDesignStatus.Initializing;
		_appFeaturesManager.LicenseToken = license.LicenseToken;
	}

	private void OnFrameReceived(object? sender, Frame frame)
	{
		// Only a tooling request frame whose option is not None launches Hot Design, and that
		// option is passed to the handlers.
		if (frame.Name == nameof(HotDesignToolingRequestMessage)
			&& frame.GetContent<HotDesignToolingRequestMessage>() is { Option: not ToolingOption.None } request)
		{
			LaunchHotDesign?.Invoke(this, request.Option);
		}
	}
}
