using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.RemoteControl;
using Frame = Uno.UI.RemoteControl.HotReload.Messages.Frame;

namespace Uno.UI.HotDesign.Client.Logic.DevServer;

/// <summary>
/// Hot Design's link to the dev server: it asks for the licence, relays to the server (and through it to the IDE) the broker's
/// messages meant for them (while the tools are in the IDE's external window, all those meant for the tools), and hands the server's
/// Hot Design frames (its answers, the external tools' messages) to the broker.
/// </summary>
internal sealed class RemoteControlService : IRemoteControlService, IHotDesignMessageHandler
{
	private static readonly string[] _toServer =
	[
		nameof(LicenseRequestMessage),
		nameof(ServerAddStoryRequestMessage),
		nameof(AnalyticsEvent),
		nameof(ExternalToolingMessage),
		nameof(CloseExternalToolingMessage),
		nameof(LaunchWebsiteMessage),
		nameof(LaunchAuthenticationPortalMessage),
		nameof(ChangeHistoryChangedMessage),
		nameof(AppFeaturesChangedMessage),
		nameof(HotDesignSettingsChangedMessage),
		nameof(HotDesignToolingResponseMessage),
		nameof(ToolWindowMessage),
		nameof(UserInformationMessage),
	];

	/// <summary>The Hot Design messages, which the dev server's frames name by their type's name.</summary>
	private static readonly Type[] _messageTypes = [.. typeof(HotDesignMessage).Assembly.GetTypesSafe().Where(t => t.IsSubclassOf(typeof(HotDesignMessage)) && !t.IsAbstract)];

	/// <summary>While the tools are in the external window: also what the designer sends to the tools (every message but those it handles).</summary>
	private static readonly string[] _toExternalTools = [.. _toServer.Union(_messageTypes.Select(t => t.Name).Except(HotDesignClientMessageHandler.NamesOfSupportedMessages))];

	private readonly IMessageBrokerRegistration _broker;
	private readonly TaskCompletionSource<LicenseResponseMessage> _licenseResponse = new(TaskCreationOptions.RunContinuationsAsynchronously);
	private bool _registered;
	private bool _toolsAreExternal;

	public RemoteControlService(IAppFeatures appFeatures, IRemoteControlClientProxy clientProxy)
	{
		ClientProxy = clientProxy;
		ConnectionEndpointError = !IsConnected;
		ClientProxy.StatusChanged += OnStatusChanged;
		ClientProxy.SendMessageFailed += (_, _) => ConnectionError = true;
		_broker = MessageBroker.Register(this);
		ClientProxy.WhenAvailable(() => _ = RegisterProcessor());
	}

	public IRemoteControlClientProxy ClientProxy { get; }

	public bool IsConnected => ClientProxy.Status.State == RemoteControlStatus.ConnectionState.Connected;

	/// <summary>Whether the dev server has answered Hot Design (its licence response came).</summary>
	public bool ServerInitialized { get; private set; }

	/// <summary>Whether the dev server could not be reached when Hot Design started.</summary>
	public bool ConnectionEndpointError { get; private set; }

	/// <summary>Whether the connection was lost or a message could not be sent.</summary>
	public bool ConnectionError { get; private set; }

	public LicenseResponseMessage LicenseInfo { get; private set; } = new(HotDesignStatus.Initializing, 0, null);

	public event EventHandler? StatusChanged;

	public string HotDesignHandlerName => nameof(RemoteControlService);

	public string[] SupportedMessageNames => _toolsAreExternal ? _toExternalTools : _toServer;

	/// <summary>Registers Hot Design with the dev server: from now on the server's frames reach it; the first thing it asks is the licence.</summary>
	public Task RegisterProcessor()
	{
		if (!_registered)
		{
			_registered = true;
			ClientProxy.FrameReceived += OnFrameReceived;
		}
		return ClientProxy.SendMessage(new LicenseRequestMessage());
	}

	public void RequestLicense() => _ = ClientProxy.SendMessage(new LicenseRequestMessage());

	public void TrackAnalyticsEvent(AnalyticsEvent eventInfo) => _ = ClientProxy.SendMessage(eventInfo);

	public Task<bool> EnsureConnection() => Task.FromResult(IsConnected);

	/// <summary>Waits for the dev server's licence answer; true only if it lets Hot Design run (licensed or in trial).</summary>
	public async Task<bool> WaitForLicenseResponse(CancellationToken cancellationToken = default)
		=> (await _licenseResponse.Task.WaitAsync(cancellationToken)).Status is HotDesignStatus.Ready or HotDesignStatus.TrialPeriod;

	public Task ProcessMessage(IHotDesignMessage message)
	{
		if (message is ExternalToolingMessage or CloseExternalToolingMessage)
		{
			_toolsAreExternal = message is ExternalToolingMessage;
		}
		return ClientProxy.SendMessage(message);
	}

	private void OnFrameReceived(object? sender, Frame frame)
	{
		if (_messageTypes.FirstOrDefault(t => t.Name == frame.Name) is not { } type
			|| frame.GetContent(type) is not IHotDesignMessage message)
		{
			return;
		}

		if (message is LicenseResponseMessage license)
		{
			LicenseInfo = license;
			ServerInitialized = true;
			_licenseResponse.TrySetResult(license);
			StatusChanged?.Invoke(this, EventArgs.Empty);
		}

		_broker.SendMessage(message);
	}

	private void OnStatusChanged(object? sender, RemoteControlStatus status)
	{
		ConnectionError = !IsConnected;
		StatusChanged?.Invoke(this, EventArgs.Empty);
	}
}
