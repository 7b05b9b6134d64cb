using System.Text.RegularExpressions;

namespace Uno.UI.HotDesign.Xaml;

/// <summary>Text-level helpers on XAML documents and fragments.</summary>
internal static partial class XamlHelper
{
	/// <summary>Gives every line the document's newline: "\r\n" when it has any, so inserted lines match the file.</summary>
	public static CodeDocument ImproveXamlFormatting(CodeDocument document)
	{
		var text = document.ToString();
		return text.Contains("\r\n", StringComparison.Ordinal) && LoneNewLineRegex().IsMatch(text)
			? new CodeDocument(LoneNewLineRegex().Replace(text, "\r\n").AsMemory(), document.Path, document.Hash)
			: document;
	}

	/// <summary>Removes the Sxid attributes (with the whitespace before them) that the shadow DOM added.</summary>
	public static CodeDocument RemoveShadowIdentifierAttributes(CodeDocument document)
		=> new(SxidAttributeRegex().Replace(document.ToString(), string.Empty).AsMemory(), document.Path, document.Hash);

	public static ReadOnlyMemory<char> ToMemoryWithNewLines(this string[] lines) => string.Join('\n', lines).AsMemory();

	/// <summary>Sets the attribute <paramref name="name"/> in a tag split at its spaces (the first part being "&lt;Type").</summary>
	public static string[] InsertOrReplaceXamlAttribute(this string[] parts, string name, string value)
	{
		var attribute = $"{name}=\"{value}\"";
		var start = Array.FindIndex(parts, p => p.StartsWith(name + "=\"", StringComparison.Ordinal));
		if (start < 0)
		{
			return [parts[0], attribute, .. parts[1..]];
		}
		// The old value may contain spaces: it ends at the second quote.
		var end = start;
		while (end < parts.Length - 1 && string.Join(' ', parts[start..(end + 1)]).Count(c => c == '"') < 2)
		{
			end++;
		}
		var old = string.Join(' ', parts[start..(end + 1)]);
		return [.. parts[..start], attribute + old[(old.IndexOf('"', old.IndexOf('"') + 1) + 1)..], .. parts[(end + 1)..]];
	}

	/// <summary>Matches the start of an element with a static or theme resource style: groups ElementTag and ElementStyle.</summary>
	[GeneratedRegex(@"^\s*<(?<ElementTag>[\w:.]+)[^>]*?\sStyle\s*=\s*""\{(?:StaticResource|ThemeResource)\s+(?<ElementStyle>[^}\s]+)\s*\}""")]
	public static partial Regex ExtractXamlTagAndStylePatternRegex();

	[GeneratedRegex(@"(?<!\r)\n")]
	private static partial Regex LoneNewLineRegex();

	[GeneratedRegex(@"\s+Sxid=""[^""]*""")]
	private static partial Regex SxidAttributeRegex();
}
