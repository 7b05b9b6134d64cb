/*
 * Wraps the remote-control client proxy with connection state, server-initialization state, error
 * flags and a status event. It also registers a processor, tracks analytics and requests a
 * license, exposing the response and a cancellable wait for it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.RemoteControl;

namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IRemoteControlService
{
	IRemoteControlClientProxy ClientProxy { get; }
	bool IsConnected { get; }
	bool ServerInitialized { get; }

	bool ConnectionEndpointError { get; }
	bool ConnectionError { get; }

	event EventHandler StatusChanged;
	Task RegisterProcessor();

	void TrackAnalyticsEvent(AnalyticsEvent eventInfo);

    void RequestLicense();
    LicenseResponseMessage LicenseInfo { get; }
    Task<bool> EnsureConnection();
    Task<bool> WaitForLicenseResponse(CancellationToken cancellationToken = default);
}
