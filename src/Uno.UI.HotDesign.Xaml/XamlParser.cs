using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>Parses XAML into <see cref="XamlTree"/>s, and adds, removes or reads its namespace declarations.</summary>
internal static partial class XamlParser
{
	private static readonly IReadOnlyDictionary<string, string> _none = new Dictionary<string, string>();

	private static readonly IReadOnlyDictionary<string, string> _defaults = new Dictionary<string, string>
	{
		[""] = NamespaceHelper.PresentationNamespace,
		["x"] = NamespaceHelper.XamlNamespace,
	};

	public static bool TryParseIntoTree(CodeDocument document, ref XamlTree? tree, IReadOnlyDictionary<string, string>? namespaces)
	{
		if (!TryParse(document.ToString(), namespaces, out var parsed, out _))
		{
			return false;
		}
		tree = parsed;
		return true;
	}

	public static bool TryParseIntoTree(CodeDocument document, ref XamlTree? tree, ref IReadOnlyDictionary<string, string>? namespaces)
	{
		if (!TryParse(document.ToString(), namespaces, out var parsed, out _))
		{
			return false;
		}
		(tree, namespaces) = (parsed, parsed.Namespaces);
		return true;
	}

	public static bool TryParseIntoTree(string xaml, [NotNullWhen(true)] out XamlTree? tree, out IReadOnlyDictionary<string, string>? namespaces)
	{
		var parsed = TryParse(xaml, null, out tree, out _);
		namespaces = tree?.Namespaces;
		return parsed;
	}

	public static bool TryParseIntoTree(CodeDocument document, [NotNullWhen(true)] out XamlTree? tree, [NotNullWhen(false)] out string? error, IReadOnlyDictionary<string, string>? namespaces)
		=> TryParse(document.ToString(), namespaces, out tree, out error);

	public static bool TryParseIntoTree(in CodeDocument document, [NotNullWhen(true)] out XamlTree? tree, IReadOnlyDictionary<string, string>? namespaces)
		=> TryParse(document.ToString(), namespaces, out tree, out _);

	/// <summary>Parses <paramref name="xaml"/>; it must be well formed and use only prefixes it declares or that <paramref name="namespaces"/> gives.</summary>
	private static bool TryParse(string xaml, IReadOnlyDictionary<string, string>? namespaces, [NotNullWhen(true)] out XamlTree? tree, [NotNullWhen(false)] out string? error)
	{
		try
		{
			var root = XamlNode.Parse(xaml, namespaces);
			XDocument.Parse(EnrichWithNamespaces(xaml, namespaces));
			tree = new XamlTree(root);
			error = null;
			return true;
		}
		catch (XmlException e)
		{
			tree = null;
			error = e.Message;
			return false;
		}
	}

	/// <summary>Removes the whitespace between tags and collapses the whitespace inside tags; text content keeps its spaces.</summary>
	public static string XamlWithoutWhitespace(in string xaml)
	{
		var result = new StringBuilder(xaml.Length);
		var inTag = false;
		var quote = '\0';
		for (var i = 0; i < xaml.Length; i++)
		{
			var c = xaml[i];
			if (quote != '\0')
			{
				quote = c == quote ? '\0' : quote;
			}
			else if (!char.IsWhiteSpace(c))
			{
				quote = inTag && c is '"' or '\'' ? c : '\0';
				inTag = c == '<' || (inTag && c != '>');
			}
			else
			{
				var end = i;
				while (end + 1 < xaml.Length && char.IsWhiteSpace(xaml[end + 1]))
				{
					end++;
				}
				var next = end + 1 < xaml.Length ? xaml[end + 1] : '<';
				if (inTag ? next is not ('>' or '/') : (result.Length > 0 && result[^1] != '>') || next != '<')
				{
					result.Append(inTag ? " " : xaml[i..(end + 1)]);
				}
				i = end;
				continue;
			}
			result.Append(c);
		}
		return result.ToString();
	}

	/// <summary>Declares on the root the default XAML namespaces and <paramref name="namespaces"/>, where the root does not declare their prefix.</summary>
	public static string EnrichWithNamespaces(string xaml, IReadOnlyDictionary<string, string>? namespaces)
		=> Declare(xaml, (namespaces ?? _none).Concat(_defaults));

	/// <summary>
	/// Declares <paramref name="namespaces"/> on the root of <paramref name="xaml"/>; for a fragment that is not
	/// a whole target file (<paramref name="isTargetFile"/> false) the default XAML namespaces too.
	/// </summary>
	public static string AddNamespaces(string xaml, IReadOnlyDictionary<string, string>? namespaces, bool isTargetFile = true)
		=> isTargetFile ? Declare(xaml, namespaces ?? _none) : EnrichWithNamespaces(xaml, namespaces);

	/// <summary>
	/// Makes <paramref name="xaml"/> loadable: declares the default namespaces, <paramref name="namespaces"/>, and the well-known
	/// namespace of any other prefix it uses. For the framework's reader (<paramref name="isFramework"/>), design-time
	/// attributes are also marked ignorable (mc:Ignorable="d").
	/// </summary>
	public static string EnsureIncludeRequiredNamespaces(string xaml, IReadOnlyDictionary<string, string>? namespaces, bool isFramework = false)
	{
		var used = UsedPrefixes(xaml);
		if (isFramework && used.Contains("d") && !xaml.Contains("mc:Ignorable", StringComparison.Ordinal) && TryParseRoot(xaml) is { } root)
		{
			xaml = xaml.Insert(root.NameEnd, " mc:Ignorable=\"d\"");
			used.Add("mc");
		}
		var wellKnown = NamespaceHelper.WellKnownNamespaces.Where(n => used.Contains(n.Key));
		return Declare(xaml, (namespaces ?? _none).Concat(_defaults).Concat(wellKnown));
	}

	/// <summary>The namespace declarations of the root element (prefix to URI, "" for the default namespace).</summary>
	public static IReadOnlyDictionary<string, string> ExtractNamespacesFromDocument(string xaml)
		=> TryParseRoot(xaml)?.Namespaces ?? _none;

	/// <summary>Removes every namespace declaration.</summary>
	public static string ClearNamespaces(string xaml) => RemoveDeclarations(xaml, _ => true);

	/// <summary>Removes the declarations of the namespace URI <paramref name="namespace"/>.</summary>
	public static string RemoveNamespaceDeclaration(string xaml, string @namespace) => RemoveDeclarations(xaml, a => a.Value == @namespace);

	public static bool TryParseContainerElementName(string xaml, out string elementName)
	{
		elementName = TryParseRoot(xaml)?.Name ?? string.Empty;
		return elementName.Length > 0;
	}

	private static XamlNode? TryParseRoot(string xaml)
	{
		try
		{
			return XamlNode.Parse(xaml);
		}
		catch (XmlException)
		{
			return null;
		}
	}

	/// <summary>The prefixes that <paramref name="xaml"/> uses in element names, attribute names and markup extensions.</summary>
	internal static HashSet<string> UsedPrefixes(string xaml)
	{
		var prefixes = PrefixRegex().Matches(xaml).Select(m => m.Groups["p"].Value).ToHashSet();
		prefixes.ExceptWith(["xmlns", "xml"]);
		return prefixes;
	}

	private static string Declare(string xaml, IEnumerable<KeyValuePair<string, string>> namespaces)
	{
		try
		{
			var root = XamlNode.Parse(xaml);
			var declarations = string.Concat(namespaces
				.Where(n => !root.Namespaces.ContainsKey(n.Key))
				.DistinctBy(n => n.Key)
				.Select(n => $" {(n.Key.Length == 0 ? "xmlns" : "xmlns:" + n.Key)}=\"{n.Value}\""));
			return xaml.Insert(root.NameEnd, declarations);
		}
		catch (XmlException)
		{
			return xaml;
		}
	}

	private static string RemoveDeclarations(string xaml, Func<XamlAttribute, bool> predicate)
	{
		try
		{
			return XamlNode.Patch(xaml, XamlNode.Parse(xaml).DescendantsAndSelf()
				.SelectMany(e => e.Attributes)
				.Where(a => a.IsNamespaceDeclaration && predicate(a))
				.Select(a => (a.Start, a.End, string.Empty)));
		}
		catch (XmlException)
		{
			return xaml;
		}
	}

	[GeneratedRegex(@"</?(?<p>[\w.-]+):|\s(?<p>[\w.-]+):[\w.]+\s*=|\{\s*(?<p>[\w.-]+):")]
	private static partial Regex PrefixRegex();
}
