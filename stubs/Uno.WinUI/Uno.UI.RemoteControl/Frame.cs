// Stand-in for Uno Platform's dev-server frame (Uno.UI.RemoteControl.HotReload.Messages.Frame), written from the calls in src/.
// A frame is what travels between the app and the dev server: a scope, a name and a JSON content.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Uno.UI.RemoteControl.HotReload.Messages;

public sealed record Frame(string Scope, string Name, string Content)
{
	// Fields too: the items of value tuples (e.g. a message's (Identifier, Description)[]) are fields; a type travels as its assembly-qualified name.
	private static readonly JsonSerializerOptions _options = new() { IncludeFields = true, Converters = { new TypeNameConverter() } };

	/// <summary>A frame carrying <paramref name="content"/> serialized as JSON.</summary>
	public static Frame Create(string scope, string name, object content) => new(scope, name, JsonSerializer.Serialize(content, content.GetType(), _options));

	public T GetContent<T>() => JsonSerializer.Deserialize<T>(Content, _options)!;

	public object? GetContent(Type type) => JsonSerializer.Deserialize(Content, type, _options);

	private sealed class TypeNameConverter : JsonConverter<Type>
	{
		public override Type? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) => reader.GetString() is { } name ? Type.GetType(name) : null;

		public override void Write(Utf8JsonWriter writer, Type value, JsonSerializerOptions options) => writer.WriteStringValue(value.AssemblyQualifiedName);
	}
}
