using System.Net;
using System.Xml;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>
/// An element of a XAML text with the exact spans of its parts (start tag, attributes, content, end tag),
/// so that the text can be patched in place while every other character stays as it was.
/// </summary>
internal sealed class XamlNode
{
	/// <summary>
	/// This shared empty map serves elements parsed without outer namespaces, and it is only
	/// exposed read-only.
	/// </summary>
	private static readonly IReadOnlyDictionary<string, string> _noNamespaces = new Dictionary<string, string>();

	private XamlNode(string source, XamlNode? parent)
	{
		Source = source;
		Parent = parent;
	}

	public string Source { get; }
	public XamlNode? Parent { get; }
	public string Name { get; private set; } = "";
	/// <summary>Index of the '&lt;' of the start tag.</summary>
	public int Start { get; private set; }
	/// <summary>Index just after the element name in the start tag.</summary>
	public int NameEnd { get; private set; }
	/// <summary>Index just after the '&gt;' of the start tag.</summary>
	public int StartTagEnd { get; private set; }
	/// <summary>Index of the end tag ("&lt;/"), or <see cref="StartTagEnd"/> for an empty element.</summary>
	public int ContentEnd { get; private set; }
	/// <summary>Index just after the element.</summary>
	public int End { get; private set; }
	public bool IsSelfClosing { get; private set; }
	public bool HasText { get; private set; }
	public List<XamlAttribute> Attributes { get; } = new();
	public List<XamlNode> Elements { get; } = new();
	/// <summary>The namespaces in scope for the element (prefix to URI, "" for the default namespace).</summary>
	public IReadOnlyDictionary<string, string> Namespaces { get; private set; } = _noNamespaces;

	/// <summary>
	/// The prefix is empty when the name has no colon or starts with one.
	/// </summary>
	public string Prefix => Name.IndexOf(':') is var i and > 0 ? Name[..i] : "";
	/// <summary>
	/// With no colon, IndexOf gives -1, so the whole name is returned.
	/// </summary>
	public string LocalName => Name[(Name.IndexOf(':') + 1)..];
	/// <summary>
	/// A property element such as "Grid.RowDefinitions" has a dot in its local name.
	/// </summary>
	public bool IsPropertyElement => LocalName.Contains('.');
	public string Text => Source[Start..End];
	public IEnumerable<XamlNode> ContentElements => Elements.Where(e => !e.IsPropertyElement);

	public XamlAttribute? Attribute(string name) => Attributes.FirstOrDefault(a => a.Name == name);

	/// <summary>
	/// The order is pre-order: this node first, then each child subtree in document order.
	/// </summary>
	public IEnumerable<XamlNode> DescendantsAndSelf() => Elements.SelectMany(e => e.DescendantsAndSelf()).Prepend(this);

	/// <summary>Parses <paramref name="text"/>, whose root element sees <paramref name="namespaces"/> in addition to its own declarations.</summary>
	/// <exception cref="XmlException">The text is not well formed.</exception>
	public static XamlNode Parse(string text, IReadOnlyDictionary<string, string>? namespaces = null)
	{
		var i = 0;
		// Whitespace, the XML declaration, comments and a DOCTYPE may come before the root.
		SkipMisc(text, ref i);
		if (i >= text.Length || text[i] != '<')
		{
			throw Error(text, i, "No root element.");
		}
		var root = ParseElement(text, ref i, null, namespaces ?? _noNamespaces);
		SkipMisc(text, ref i);
		if (i < text.Length)
		{
			throw Error(text, i, "Unexpected text after the root element.");
		}
		return root;
	}

	private static XamlNode ParseElement(string s, ref int i, XamlNode? parent, IReadOnlyDictionary<string, string> scope)
	{
		var node = new XamlNode(s, parent) { Start = i };
		i++;
		node.Name = ReadName(s, ref i);
		node.NameEnd = i;
		// This is a copy, so declarations on this element reach only it and its descendants, and
		// they may override outer prefixes.
		var namespaces = new Dictionary<string, string>(scope);
		while (true)
		{
			var whitespaceStart = i;
			SkipWhitespace(s, ref i);
			if (i >= s.Length)
			{
				throw Error(s, i, $"Unterminated start tag of {node.Name}.");
			}
			if (s[i] == '/' || s[i] == '>')
			{
				node.IsSelfClosing = s[i] == '/';
				i += node.IsSelfClosing ? 2 : 1;
				// A '/' must be followed directly by '>'. The i > s.Length check covers a '/' that
				// ends the text.
				if (node.IsSelfClosing && (i > s.Length || s[i - 1] != '>'))
				{
					throw Error(s, i - 1, "Expected '>'.");
				}
				node.StartTagEnd = i;
				break;
			}
			// Attributes must be separated by whitespace, so a="1"b="2" is rejected.
			if (i == whitespaceStart)
			{
				throw Error(s, i, "Expected whitespace before an attribute.");
			}
			var nameStart = i;
			var name = ReadName(s, ref i);
			SkipWhitespace(s, ref i);
			if (i >= s.Length || s[i] != '=')
			{
				throw Error(s, i, $"Expected '=' after {name}.");
			}
			i++;
			SkipWhitespace(s, ref i);
			var quote = i < s.Length ? s[i] : '\0';
			// The value ends at the next matching quote, so the other kind of quote may appear
			// inside it.
			var valueEnd = quote is '"' or '\'' ? s.IndexOf(quote, i + 1) : -1;
			if (valueEnd < 0)
			{
				throw Error(s, i, $"Expected a quoted value for {name}.");
			}
			// The value is entity-decoded, for example "&amp;" becomes "&", while the spans still
			// point at the raw text.
			var value = WebUtility.HtmlDecode(s[(i + 1)..valueEnd]);
			// Start is the whitespace before the name, so removing Start..End drops the attribute
			// together with its separator. ValueStart and ValueEnd exclude the quotes.
			node.Attributes.Add(new XamlAttribute(name, value, whitespaceStart, nameStart, i + 1, valueEnd, valueEnd + 1));
			i = valueEnd + 1;
			if (name == "xmlns" || name.StartsWith("xmlns:", StringComparison.Ordinal))
			{
				// "xmlns" maps to the "" prefix, and "xmlns:x" maps to "x".
				namespaces[name.Length > 5 ? name[6..] : ""] = value;
			}
		}
		// This is set after all attributes are read, so a declaration anywhere in the start tag
		// applies to the element's own name and attributes.
		node.Namespaces = namespaces;
		if (node.IsSelfClosing)
		{
			node.ContentEnd = node.End = i;
			return node;
		}
		while (true)
		{
			if (i >= s.Length)
			{
				throw Error(s, i, $"Missing end tag of {node.Name}.");
			}
			if (At(s, i, "</"))
			{
				// ContentEnd is the '<' of "</", so StartTagEnd..ContentEnd is exactly the inner
				// content.
				node.ContentEnd = i;
				i += 2;
				var endName = ReadName(s, ref i);
				SkipWhitespace(s, ref i);
				// The end name must match exactly, prefix included.
				if (endName != node.Name || i >= s.Length || s[i] != '>')
				{
					throw Error(s, i, $"The end tag {endName} does not match {node.Name}.");
				}
				node.End = ++i;
				return node;
			}
			if (At(s, i, "<!--"))
			{
				// Comments and processing instructions do not set HasText, but a CDATA section
				// does, even when empty.
				i = SkipPast(s, i, "-->");
			}
			else if (At(s, i, "<![CDATA["))
			{
				i = SkipPast(s, i, "]]>");
				node.HasText = true;
			}
			else if (At(s, i, "<?"))
			{
				i = SkipPast(s, i, "?>");
			}
			else if (s[i] == '<')
			{
				node.Elements.Add(ParseElement(s, ref i, node, namespaces));
			}
			else
			{
				var next = s.IndexOf('<', i);
				next = next < 0 ? s.Length : next;
				// Whitespace between elements does not count as text.
				node.HasText |= !string.IsNullOrWhiteSpace(s[i..next]);
				i = next;
			}
		}
	}

	/// <summary>Replaces the spans of <paramref name="source"/> given by <paramref name="edits"/> (which must not overlap), keeping the rest.</summary>
	public static string Patch(string source, IEnumerable<(int Start, int End, string Text)> edits)
	{
		var text = new System.Text.StringBuilder(source);
		// Edits are applied from the last start backwards, so every span still refers to the
		// original source. With equal starts the longer span goes first, so an insertion at 5
		// lands before a replacement of 5..8.
		foreach (var (start, end, replacement) in edits.OrderByDescending(e => e.Start).ThenByDescending(e => e.End))
		{
			text.Remove(start, end - start).Insert(start, replacement);
		}
		return text.ToString();
	}

	private static void SkipMisc(string s, ref int i)
	{
		while (true)
		{
			SkipWhitespace(s, ref i);
			if (At(s, i, "<?"))
			{
				i = SkipPast(s, i, "?>");
			}
			else if (At(s, i, "<!--"))
			{
				i = SkipPast(s, i, "-->");
			}
			else if (At(s, i, "<!"))
			{
				// Any other "<!" declaration, such as a DOCTYPE, is skipped up to the first '>'.
				i = SkipPast(s, i, ">");
			}
			else
			{
				return;
			}
		}
	}

	private static string ReadName(string s, ref int i)
	{
		var start = i;
		// Names end at whitespace or a markup character, and their characters are not otherwise
		// checked.
		while (i < s.Length && !char.IsWhiteSpace(s[i]) && s[i] is not ('/' or '>' or '=' or '<' or '"' or '\''))
		{
			i++;
		}
		return i > start ? s[start..i] : throw Error(s, i, "Expected a name.");
	}

	private static void SkipWhitespace(string s, ref int i)
	{
		while (i < s.Length && char.IsWhiteSpace(s[i]))
		{
			i++;
		}
	}

	private static bool At(string s, int i, string token) => string.CompareOrdinal(s, i, token, 0, token.Length) == 0;

	private static int SkipPast(string s, int i, string token)
		=> s.IndexOf(token, i, StringComparison.Ordinal) is var end and >= 0 ? end + token.Length : throw Error(s, i, $"Missing '{token}'.");

	private static XmlException Error(string s, int index, string message)
	{
		// The index is clamped so that errors at the end of the text still get a position.
		index = Math.Min(index, s.Length);
		var line = s.AsSpan(0, index).Count('\n') + 1;
		return new XmlException(message, null, line, index - s.LastIndexOf('\n', Math.Max(0, index - 1)));
	}
}

/// <summary>An attribute of a <see cref="XamlNode"/>: <see cref="Start"/> includes the whitespace before its name.</summary>
internal sealed record XamlAttribute(string Name, string Value, int Start, int NameStart, int ValueStart, int ValueEnd, int End)
{
	public string Prefix => Name.IndexOf(':') is var i and > 0 ? Name[..i] : "";
	public bool IsNamespaceDeclaration => Name == "xmlns" || Name.StartsWith("xmlns:", StringComparison.Ordinal);
}
