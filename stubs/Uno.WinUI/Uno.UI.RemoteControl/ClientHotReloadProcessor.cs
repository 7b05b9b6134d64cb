// Stand-in for Uno Platform's hot-reload client (Uno.UI.RemoteControl.HotReload.ClientHotReloadProcessor), written from the calls in src/.
// TryUpdateFileAsync asks the dev server to write a file ("UpdateFile" frame) and waits for its "UpdateFileResponse".
// A "FileChanged" frame is a hot reload (standing in for .NET's metadata update of the code built from that file), applied on the UI
// thread: the types named by the XAML's x:Class load its new text, the app's [MetadataUpdateHandler]s are told of them (ClearCache,
// then UpdateApplication), then, unless UI updates are paused (TypeMappings), the window's UI is reloaded.
using System.Collections.Concurrent;
using System.Reflection;
using System.Reflection.Metadata;
using System.Text.Json;
using System.Xml.Linq;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Uno.UI.Helpers;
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

	internal sealed record FileChanged(string FilePath, string Content);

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
		else if (frame.Name == "FileChanged" && frame.GetContent<FileChanged>() is { } change && change.FilePath.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase))
		{
			DispatcherQueue.Main.Post(() => _ = HotReload(change));
		}
	}

	private static async Task HotReload(FileChanged change)
	{
		Application.UpdatedXaml[change.FilePath] = change.Content;
		var xClass = (string?)XElement.Parse(change.Content).Attribute(XNamespace.Get("http://schemas.microsoft.com/winfx/2006/xaml") + "Class");
		Type[] types = [.. AppDomain.CurrentDomain.GetAssemblies().Select(a => xClass is null ? null : a.GetType(xClass)).OfType<Type>()];
		var handlers = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetCustomAttributes<MetadataUpdateHandlerAttribute>()).Select(a => a.HandlerType).ToArray();
		foreach (var method in new[] { "ClearCache", "UpdateApplication" })
		{
			foreach (var handler in handlers)
			{
				handler.GetMethod(method, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, [typeof(Type[])])?.Invoke(null, [types]);
			}
		}
		if (!TypeMappings.IsPaused && Window.Current is { } window)
		{
			await window.ReloadUIAfterHotReload(types);
		}
	}
}
