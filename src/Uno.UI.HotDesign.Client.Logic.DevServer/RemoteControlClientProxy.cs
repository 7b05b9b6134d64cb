/*
 * Wraps the app's single remote control client, if there is one. Its frames and status changes are
 * re-raised through the dispatcher queue of the thread that built the proxy, so handlers run on
 * that thread. Without a client, Status reports Disconnected and every send ends in
 * SendMessageFailed.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.Extensions;
using Uno.UI.RemoteControl;
using Frame = Uno.UI.RemoteControl.HotReload.Messages.Frame;

namespace Uno.UI.HotDesign.Client.Logic.DevServer;

/// <summary>The app's dev-server client, as Hot Design uses it: what the server sends is raised on the UI thread.</summary>
internal sealed class RemoteControlClientProxy : IRemoteControlClientProxy
{
	private static readonly RemoteControlStatus _noServer = new(RemoteControlStatus.ConnectionState.Disconnected);
	private readonly RemoteControlClient? _client = RemoteControlClient.Instance;
	private readonly DispatcherQueue _dispatcher = DispatcherQueue.GetForCurrentThread();

	public RemoteControlClientProxy()
	{
		if (_client is not null)
		{
			_client.FrameReceived += (_, frame) => _dispatcher.TryEnqueue(() => FrameReceived?.Invoke(this, frame));
			_client.StatusChanged += (_, status) => _dispatcher.TryEnqueue(() => StatusChanged?.Invoke(this, status));
		}
	}

	public event EventHandler<Frame>? FrameReceived;
	public event EventHandler<RemoteControlStatus>? StatusChanged;
	public event EventHandler<IMessage>? SendMessageFailed;

	public RemoteControlStatus Status => _client?.Status ?? _noServer;

	private bool IsConnected => Status.State == RemoteControlStatus.ConnectionState.Connected;

	/// <summary>Runs <paramref name="availableCallback"/> now if the dev server is connected, else once it connects.</summary>
	public void WhenAvailable(Action availableCallback)
	{
		if (IsConnected)
		{
			availableCallback();
			return;
		}

		// The handler unsubscribes itself before calling back, so the callback runs only once, on
		// the first status change that finds the server connected.
		void OnStatusChanged(object? sender, RemoteControlStatus status)
		{
			if (IsConnected)
			{
				StatusChanged -= OnStatusChanged;
				availableCallback();
			}
		}
		StatusChanged += OnStatusChanged;
	}

	public async Task SendMessage(IMessage message)
	{
		try
		{
			// A missing client becomes an exception, so it takes the same logging and
			// SendMessageFailed path as a failed send.
			await (_client?.SendMessage(message) ?? throw new InvalidOperationException("The app has no dev server."));
		}
		catch (Exception e)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning($"Cannot send {message.Name} to the dev server: {e.Message}");
			}
			SendMessageFailed?.Invoke(this, message);
		}
	}
}
