// Stand-in for Uno Platform's dev-server frame (Uno.UI.RemoteControl.HotReload.Messages.Frame), written from the calls in src/.
// A frame is what travels between the app and the dev server: a scope, a name and a JSON content.
using System.Text.Json;

namespace Uno.UI.RemoteControl.HotReload.Messages;

public sealed record Frame(string Scope, string Name, string Content)
{
	/// <summary>A frame carrying <paramref name="content"/> serialized as JSON.</summary>
	public static Frame Create(string scope, string name, object content) => new(scope, name, JsonSerializer.Serialize(content, content.GetType()));

	public T GetContent<T>() => JsonSerializer.Deserialize<T>(Content)!;

	public object? GetContent(Type type) => JsonSerializer.Deserialize(Content, type);
}
