// Stand-in for Uno Platform's hot-reload client (Uno.UI.RemoteControl.HotReload.ClientHotReloadProcessor), written from the calls in src/.
// TryUpdateFileAsync asks the dev server to write a file ("UpdateFile" frame) and waits for its "UpdateFileResponse".
using System.Collections.Concurrent;
using System.Text.Json;
using Uno.UI.RemoteControl.HotReload.Messages;

namespace Uno.UI.RemoteControl.HotReload;

public sealed class ClientHotReloadProcessor : IClientProcessor
{
	internal const string HotReloadScope = "HotReload";
	private readonly RemoteControlClient _client;
	private readonly ConcurrentDictionary<Guid, TaskCompletionSource<UpdateResult>> _pending = new();

	internal ClientHotReloadProcessor(RemoteControlClient client) => _client = client;

	public string Scope => HotReloadScope;

	/// <summary>A request to replace the text of <paramref name="FilePath"/> with <paramref name="NewContent"/>.</summary>
	public sealed record UpdateRequest(string FilePath, string? FilePathContent, string? NewContent, bool WaitForHotReload)
	{
		public TimeSpan ServerUpdateTimeout { get; init; } = TimeSpan.FromSeconds(30);
		public TimeSpan ServerHotReloadTimeout { get; init; } = TimeSpan.FromSeconds(30);
	}

	public sealed record UpdateResult(Exception? Error);

	internal sealed record UpdateFileRequest(Guid RequestId, string FilePath, string? OldContent, string? NewContent, bool WaitForHotReload);

	internal sealed record UpdateFileResponse(Guid RequestId, string FilePath, bool Succeeded, string? Error);

	public async Task<UpdateResult> TryUpdateFileAsync(UpdateRequest request, CancellationToken ct = default)
	{
		var id = Guid.NewGuid();
		var completion = new TaskCompletionSource<UpdateResult>(TaskCreationOptions.RunContinuationsAsynchronously);
		_pending[id] = completion;
		try
		{
			await _client.SendFrame(Frame.Create(Scope, "UpdateFile", new UpdateFileRequest(id, request.FilePath, request.FilePathContent, request.NewContent, request.WaitForHotReload)));
			var timeout = request.WaitForHotReload ? request.ServerUpdateTimeout + request.ServerHotReloadTimeout : request.ServerUpdateTimeout;
			return await completion.Task.WaitAsync(timeout, ct);
		}
		catch (Exception e)
		{
			return new UpdateResult(e);
		}
		finally
		{
			_pending.TryRemove(id, out _);
		}
	}

	void IClientProcessor.ProcessFrame(Frame frame)
	{
		if (frame.Name == "UpdateFileResponse"
			&& frame.GetContent<UpdateFileResponse>() is { } response
			&& _pending.TryGetValue(response.RequestId, out var completion))
		{
			completion.TrySetResult(new UpdateResult(response.Succeeded ? null : new IOException(response.Error)));
		}
	}
}
