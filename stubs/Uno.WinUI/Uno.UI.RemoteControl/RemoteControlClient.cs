// Stand-in for Uno Platform's dev-server client (Uno.UI.RemoteControl: IMessage, RemoteControlStatus, RemoteControlClient), written from the calls in src/.
// The app's client talks to an in-process dev server (DevServer.cs) instead of a socket: frames go to the server in order,
// the server's answers come back on a background thread, as they would from the network.
using Uno.UI.RemoteControl.HotReload;
using Uno.UI.RemoteControl.HotReload.Messages;

namespace Uno.UI.RemoteControl;

/// <summary>A message sent to the dev server: it travels as a frame named <see cref="Name"/> in <see cref="Scope"/>, its content the message as JSON.
/// Unless the message says otherwise, its name is its type's name and its scope its type's namespace.</summary>
public interface IMessage
{
	string Scope => GetType().Namespace ?? "";
	string Name => GetType().Name;
}

public sealed record RemoteControlStatus(RemoteControlStatus.ConnectionState State)
{
	public enum ConnectionState { Connected, Disconnected }
}

/// <summary>A client-side handler of the frames of one scope.</summary>
public interface IClientProcessor
{
	string Scope { get; }
	void ProcessFrame(Frame frame);
}

public sealed class RemoteControlClient
{
	private readonly object _gate = new();
	private Task _sending = Task.CompletedTask;

	private RemoteControlClient(Type appType)
	{
		AppType = appType;
		Server = new DevServer(OnFrameFromServer);
		Processors = [new ClientHotReloadProcessor(this)];
	}

	public static RemoteControlClient? Instance { get; private set; }

	/// <summary>Connects the app to a dev server; Uno's app startup calls this once.</summary>
	public static RemoteControlClient Initialize(Type appType) => Instance = new RemoteControlClient(appType);

	public Type AppType { get; }

	public IReadOnlyList<IClientProcessor> Processors { get; }

	public RemoteControlStatus Status { get; private set; } = new(RemoteControlStatus.ConnectionState.Connected);

	public event EventHandler<RemoteControlStatus>? StatusChanged;

	/// <summary>Raised (on a background thread) for every frame the dev server sends, before the client's processors handle it.</summary>
	public event EventHandler<Frame>? FrameReceived;

	/// <summary>The in-process dev server this client is connected to.</summary>
	internal DevServer Server { get; }

	/// <summary>Sends <paramref name="message"/> as a frame; it completes once the server has taken the frame.</summary>
	public Task SendMessage(IMessage message) => SendFrame(Frame.Create(message.Scope, message.Name, message));

	internal Task SendFrame(Frame frame)
	{
		if (Status.State != RemoteControlStatus.ConnectionState.Connected)
		{
			return Task.FromException(new InvalidOperationException("The dev server is not connected."));
		}
		lock (_gate)
		{
			return _sending = _sending.ContinueWith(_ => Server.Receive(frame), TaskScheduler.Default);
		}
	}

	/// <summary>Drops the connection to the dev server (the server went away).</summary>
	internal void Disconnect()
	{
		Status = new(RemoteControlStatus.ConnectionState.Disconnected);
		StatusChanged?.Invoke(this, Status);
	}

	private void OnFrameFromServer(Frame frame)
	{
		FrameReceived?.Invoke(this, frame);
		foreach (var processor in Processors.Where(p => p.Scope == frame.Scope))
		{
			processor.ProcessFrame(frame);
		}
	}
}
