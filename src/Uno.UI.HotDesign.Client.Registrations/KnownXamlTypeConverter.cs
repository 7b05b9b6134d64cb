using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Client.Registrations;

/// <summary>Converts the values of the known XAML types (Thickness, Color...) from and to their XAML text.</summary>
internal sealed class KnownXamlTypeConverter
{
	private readonly ConcurrentDictionary<Type, (string XamlName, Func<string, object> FromString, Func<object, string> ToText)> _types = new();

	public static KnownXamlTypeConverter Default { get; } = new();

	public void RegisterType(Type type, string xamlName, Func<string, object> fromString, Func<object, string> toString)
		=> _types[type] = (xamlName, fromString, toString);

	public bool TryConvertToString(object value, [NotNullWhen(true)] out string? text)
	{
		text = _types.TryGetValue(value.GetType(), out var known) ? known.ToText(value) : null;
		return text is not null;
	}
}
