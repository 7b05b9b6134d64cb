// Stand-in for the Uno Platform dev server (the process the app's RemoteControlClient talks to), run in-process.
// It knows the frames only by their scope, name and JSON content, never by the client's types:
// - "UpdateFile" (scope HotReload) {RequestId, FilePath, NewContent, WaitForHotReload}: writes NewContent to FilePath, answers "UpdateFileResponse"
//   {RequestId, FilePath, Succeeded, Error}, then, when written and WaitForHotReload (the last file of a change), hot reloads it as FileChanged does.
// - "LicenseRequestMessage": answers "LicenseResponseMessage" {Status: "Unlicensed", TrialDaysLeft: 0, LicenseToken: null}, always:
//   there is no licence and no trial here.
// - "ServerAddStoryRequestMessage": writes each file of the request (its properties ending in "Path", paired in order with those
//   ending in "Content"/"Contents"; their folder is created if needed) and answers "ServerAddStoryResponseMessage" {Error} (Error null when every file was written).
// - FileChanged(path), its file watcher noticing an edit made outside the app: it sends the file's new text to the app as a hot reload,
//   "FileChanged" (scope HotReload) {FilePath, Content}.
// - any other frame is what the server would forward to the IDE or the tooling: it is recorded, in order, in Forwarded.
// - FromTooling(frame), the IDE's tooling (e.g. the tool windows of its external window) sending a frame to the app: the server forwards it to the app.
// Every frame it receives, handled or not, is recorded, in order, in Received.
using System.Text.Json;
using System.Text.Json.Nodes;
using Uno.UI.RemoteControl.HotReload.Messages;

namespace Uno.UI.RemoteControl;

internal sealed class DevServer(Action<Frame> send)
{
	private readonly List<Frame> _forwarded = new();
	private readonly List<Frame> _received = new();

	/// <summary>Every frame the server received, in the order they came.</summary>
	internal IReadOnlyList<Frame> Received
	{
		get
		{
			lock (_received)
			{
				return _received.ToArray();
			}
		}
	}

	/// <summary>The frames the server did not handle itself (to be forwarded to the IDE), in the order they came.</summary>
	internal IReadOnlyList<Frame> Forwarded
	{
		get
		{
			lock (_forwarded)
			{
				return _forwarded.ToArray();
			}
		}
	}

	internal void Receive(Frame frame)
	{
		lock (_received)
		{
			_received.Add(frame);
		}
		switch (frame.Name)
		{
			case "UpdateFile" when frame.Scope == HotReload.ClientHotReloadProcessor.HotReloadScope:
				UpdateFile(frame);
				break;
			case "LicenseRequestMessage":
				Answer(frame, "LicenseResponseMessage", new JsonObject { ["Status"] = "Unlicensed", ["TrialDaysLeft"] = 0, ["LicenseToken"] = null });
				break;
			case "ServerAddStoryRequestMessage":
				AddStory(frame);
				break;
			default:
				lock (_forwarded)
				{
					_forwarded.Add(frame);
				}
				break;
		}
	}

	/// <summary>The file at <paramref name="path"/> was changed on disk: the server hot reloads the app with its new text.</summary>
	internal void FileChanged(string path)
		=> send(new Frame(HotReload.ClientHotReloadProcessor.HotReloadScope, "FileChanged", new JsonObject { ["FilePath"] = path, ["Content"] = File.ReadAllText(path) }.ToJsonString()));

	/// <summary>The IDE's tooling sent <paramref name="frame"/> to the app: the server forwards it.</summary>
	internal void FromTooling(Frame frame) => send(frame);

	private void UpdateFile(Frame frame)
	{
		var request = JsonNode.Parse(frame.Content)!;
		var path = (string?)request["FilePath"] ?? "";
		var error = Write(path, (string?)request["NewContent"] ?? "", createFolder: false);
		Answer(frame, "UpdateFileResponse", new JsonObject
		{
			["RequestId"] = request["RequestId"]?.DeepClone(),
			["FilePath"] = path,
			["Succeeded"] = error is null,
			["Error"] = error,
		});
		if (error is null && (bool?)request["WaitForHotReload"] == true)
		{
			FileChanged(path);
		}
	}

	private void AddStory(Frame frame)
	{
		var request = JsonNode.Parse(frame.Content)!.AsObject();
		var paths = request.Where(p => p.Key.EndsWith("Path", StringComparison.Ordinal)).Select(p => (string?)p.Value ?? "").ToArray();
		var contents = request.Where(p => p.Key.EndsWith("Content", StringComparison.Ordinal) || p.Key.EndsWith("Contents", StringComparison.Ordinal)).Select(p => (string?)p.Value ?? "").ToArray();
		var errors = paths.Zip(contents, (path, text) => Write(path, text, createFolder: true)).OfType<string>().ToArray();
		Answer(frame, "ServerAddStoryResponseMessage", new JsonObject { ["Error"] = errors.Length == 0 ? null : string.Join("\n", errors) });
	}

	/// <summary>Writes <paramref name="text"/> to <paramref name="path"/> (a new file may need its folder); returns why it could not, or null.</summary>
	private static string? Write(string path, string text, bool createFolder)
	{
		try
		{
			if (createFolder && Path.GetDirectoryName(Path.GetFullPath(path)) is { } folder)
			{
				Directory.CreateDirectory(folder);
			}
			File.WriteAllText(path, text);
			return null;
		}
		catch (Exception e)
		{
			return $"Cannot write '{path}': {e.Message}";
		}
	}

	private void Answer(Frame request, string name, JsonObject content) => send(new Frame(request.Scope, name, content.ToJsonString()));
}
