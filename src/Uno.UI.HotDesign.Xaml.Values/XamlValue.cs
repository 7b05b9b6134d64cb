using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Xaml.Values;

/// <summary>The value of a property as written in XAML (text or markup extension), with the namespaces its prefixes refer to.</summary>
internal record XamlValue(string Value, IReadOnlyDictionary<string, string>? Namespaces = null)
{
	public static XamlValue NullValue { get; } = new("{x:Null}");

	public static XamlValue FromString(string value) => new(value);

	/// <summary>The XAML element of a new instance (e.g. &lt;SolidColorBrush /&gt;).</summary>
	public static XamlValue FromComplexObject(object instance, Type type)
	{
		var prefix = NamespaceHelper.GeneratePrefix(type.Namespace);
		return prefix == "xaml"
			? new RawXamlValue($"<{type.Name} />", null)
			: new RawXamlValue($"<{prefix}:{type.Name} />", new Dictionary<string, string> { [prefix] = NamespaceHelper.GetNamespaceUri(type.Namespace) });
	}

	public static implicit operator XamlValue?(string? value) => value is null ? null : new(value);

	/// <summary>The text to write in the XAML file.</summary>
	public virtual string ToXamlString() => Value;

	public override string ToString() => Value;

	/// <summary>The value as the property grid shows it: null, resource, binding, responsive values, type of an element, or text.</summary>
	public PropertyValueBase ToPropertyValue(Type? type = null, ITypesDiscovery? typesDiscovery = null)
	{
		if (this is RawXamlValue && XamlParser.TryParseContainerElementName(Value, out var element))
		{
			var prefix = element.Contains(':') ? element[..element.IndexOf(':')] : "";
			var elementType = NamespaceHelper.ResolveTypeFromTypeAndNamespace(
				Namespaces?.GetValueOrDefault(prefix) ?? NamespaceHelper.WellKnownNamespaces.GetValueOrDefault(prefix) ?? "", element);
			return elementType is null ? new SinglePropertyValue(Value) : TypeOnlyPropertyValue.Create(elementType);
		}
		var text = Value.Trim();
		if (!text.StartsWith('{') || text.StartsWith("{}", StringComparison.Ordinal) || !text.EndsWith('}'))
		{
			return new SinglePropertyValue(Value);
		}
		var (extension, arguments) = ParseMarkupExtension(text);
		return extension switch
		{
			"x:Null" => new NullPropertyValue(),
			"StaticResource" or "ThemeResource" => new ResourcePropertyValue(arguments.FirstOrDefault().Value ?? "", extension == "ThemeResource"),
			_ when extension.Split(':').Last() == "Responsive" => new ResponsivePropertyValues(
				Responsive("Narrowest"), Responsive("Narrow"), Responsive("Normal"), Responsive("Wide"), Responsive("Widest")),
			_ when extension.EndsWith("Binding", StringComparison.Ordinal) || extension.EndsWith("Bind", StringComparison.Ordinal)
				=> new BindingExpressionValue(Value),
			_ => new SinglePropertyValue(Value),
		};

		PropertyValueBase? Responsive(string width)
			=> arguments.FirstOrDefault(a => a.Key == width).Value is { } value ? new XamlValue(value, Namespaces).ToPropertyValue(type) : null;
	}

	/// <summary>Splits a markup extension "{Name Arg, Key=Value, ...}" into its name and arguments (a positional argument has an empty key).</summary>
	internal static (string Extension, IReadOnlyList<KeyValuePair<string, string>> Arguments) ParseMarkupExtension(string expression)
	{
		var inner = expression.Trim().TrimStart('{');
		inner = inner.EndsWith('}') ? inner[..^1] : inner;
		var space = inner.IndexOfAny([' ', '\t', '\r', '\n']);
		var rest = space < 0 ? "" : inner[(space + 1)..];
		var arguments = new List<KeyValuePair<string, string>>();
		for (int i = 0, start = 0, depth = 0; i <= rest.Length; i++)
		{
			if (i < rest.Length && (rest[i] != ',' || depth > 0))
			{
				depth += rest[i] == '{' ? 1 : rest[i] == '}' ? -1 : 0;
				continue;
			}
			var part = rest[start..i].Trim();
			var equals = part.IndexOf('=');
			if (part.Length > 0)
			{
				arguments.Add(equals > 0 && !part[..equals].Contains('{') ? new(part[..equals].Trim(), part[(equals + 1)..].Trim()) : new("", part));
			}
			start = i + 1;
		}
		return (space < 0 ? inner.Trim() : inner[..space], arguments);
	}

	/// <summary>A value written as XAML elements (e.g. the content of a property element).</summary>
	internal sealed record RawXamlValue : XamlValue
	{
		public RawXamlValue(string xaml, IReadOnlyDictionary<string, string>? namespaces)
			: base(xaml, namespaces)
		{
		}

		/// <summary>The elements with their namespaces declared, so that they can be loaded alone.</summary>
		public override string ToXamlString() => XamlParser.EnrichWithNamespaces(Value, Namespaces);
	}
}
