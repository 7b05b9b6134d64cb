using System;
using System.Collections.Generic;
using System.Linq;
using Uno.Extensions;
using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Logic.Abstractions;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

internal sealed partial class ShadowXamlModifier : IXamlFileActions
{
	/// <summary>
	/// As IXamlFileActions this serves one in-memory fragment: GetDocument always returns the
	/// original, and WriteDocument keeps only the latest result. Each modification therefore starts
	/// from the original, not from a previous modification.
	/// </summary>
	private readonly string _originalXaml;
	private readonly IReadOnlyDictionary<string, string>? _namespaces;
	private readonly XamlFileModifier _xamlFileModifier;
	private string _modifiedXaml;

	/// <summary>
	/// Namespaces added in the constructor are cleared from the returned XAML.
	/// </summary>
	private string ModifiedXaml => XamlParser.ClearNamespaces(_modifiedXaml);

	public ShadowXamlModifier(string xamlToAdd, IReadOnlyDictionary<string, string>? namespaces = null)
	{
		_modifiedXaml = string.Empty;
		_namespaces = namespaces;
		// Namespaces are added so that prefixed names in the fragment parse on their own.
		_originalXaml = XamlParser.AddNamespaces(xamlToAdd, namespaces, isTargetFile: false);
		_xamlFileModifier = new XamlFileModifier(this);
	}

	public string SetPropertyValue(string attributeName, string attributeValue, bool isContent = false, bool isAttached = false)
	{
		var propertyType = isContent ? PropertyType.Content : isAttached ? PropertyType.Attached : PropertyType.Normal;

		// InMemoryPathRootLocation targets the fragment's root element.
		if (!_xamlFileModifier.TrySetProperty(XamlQuerier.InMemoryPathRootLocation, attributeName, attributeValue, propertyType, _namespaces, out var error))
		{
			this.Log().LogError($"Failed to set property in XamlPropertyModifier({attributeName}, {attributeValue}) : {error}");

			// On failure the original, with its added namespaces, is returned, and the stored
			// result is left as it was.
			return _originalXaml;
		}
		return ModifiedXaml;
	}

	public string GetWithoutShadowXamlInlineAttribute()
	{
		return RemoveInlineAttributeProperty("Sxid", removeAll: true);
	}

	public string AddChild(string childXaml)
	{
		if (!_xamlFileModifier.TryAddXaml(XamlQuerier.InMemoryPathRootLocation, childXaml, _namespaces, out var errors))
		{
			this.Log().LogError($"Failed to add child in ShadowXamlModifier({childXaml}) : {errors}");

			return _originalXaml;
		}
		return ModifiedXaml;
	}

	/// <summary>
	/// Every path counts as existing, because the fragment stands for any file asked for.
	/// </summary>
	public bool FileExists(string path) => true;

	public CodeDocument? GetDocument(string path) => new CodeDocument(_originalXaml.AsMemory(), path, string.Empty);

	public void WriteDocument(CodeDocument document)
	{
		_modifiedXaml = document.ToString();
	}

	/// <summary>
	/// Works on the original XAML. Without removeAll only the first opening tag is touched, so
	/// nested elements keep the attribute. If that tag has no closing '&gt;', the original is
	/// returned.
	/// </summary>
	public string RemoveInlineAttributeProperty(string attributeName, bool removeAll = false)
	{
		if (!removeAll)
		{
			var firstElementEnd = FindFirstOpeningTagEnd(_originalXaml);

			// If we couldn't find the element's end, return original string
			if (firstElementEnd == -1)
			{
				return _originalXaml;
			}

			string prefix = _originalXaml.Substring(0, firstElementEnd);
			string suffix = _originalXaml.Substring(firstElementEnd, _originalXaml.Length - firstElementEnd);

			// Process only the first element tag
			var firstTagCleaned = RemoveAttributeFromXaml(prefix, attributeName);
			return firstTagCleaned + suffix;
		}

		return RemoveAttributeFromXaml(_originalXaml, attributeName, removeAllOccurrences: true);
	}

	private string RemoveAttributeFromXaml(string xaml, string attributeName, bool removeAllOccurrences = false)
	{
		if (string.IsNullOrWhiteSpace(attributeName))
		{
			return xaml;
		}

		var currentXaml = xaml;
		// Matching is an ordinal substring search for the name directly followed by =" or ='.
		// Spaces around '=' are not matched.
		var quotedMarker = attributeName + "=\"";
		var singleQuotedMarker = attributeName + "='";

		// Continue processing while we have occurrences of the attribute
		bool foundOccurrence;
		// Loops until nothing is found, or stops after one removal unless removeAllOccurrences is
		// set.
		do
		{
			foundOccurrence = false;

			// Find the attribute start with either double or single quotes
			int minAttributeStart = int.MaxValue;
			char quoteType = '\0';
			int actualFoundMarkerIndex = -1;

			// Find the earliest valid attribute occurrence
			int doubleQuotedMarkerStart = currentXaml.AsSpan().IndexOf(quotedMarker.AsSpan(), StringComparison.Ordinal);
			// Whichever quote style appears first is removed first.
			if (doubleQuotedMarkerStart >= 0 && doubleQuotedMarkerStart < minAttributeStart)
			{
				minAttributeStart = doubleQuotedMarkerStart;
				quoteType = '"';
				actualFoundMarkerIndex = doubleQuotedMarkerStart;
			}

			int singleQuotedMarkerStart = currentXaml.AsSpan().IndexOf(singleQuotedMarker.AsSpan(), StringComparison.Ordinal);
			if (singleQuotedMarkerStart >= 0 && singleQuotedMarkerStart < minAttributeStart)
			{
				minAttributeStart = singleQuotedMarkerStart;
				quoteType = '\'';
				actualFoundMarkerIndex = singleQuotedMarkerStart;
			}

			if (actualFoundMarkerIndex >= 0)
			{
				int markerLength = quoteType == '"' ? quotedMarker.Length : singleQuotedMarker.Length;
				int valueOpenQuote = actualFoundMarkerIndex + markerLength;
				// A missing closing quote makes IndexOf return -1. valueCloseQuote then falls
				// below valueOpenQuote, and nothing is removed.
				int valueCloseQuote = currentXaml.AsSpan(valueOpenQuote).IndexOf(quoteType) + valueOpenQuote;

				if (valueCloseQuote >= valueOpenQuote)
				{
					// Remove just this occurrence
					currentXaml = RemoveAttributeOccurrence(currentXaml, actualFoundMarkerIndex, valueCloseQuote + 1, attributeName);
					foundOccurrence = true;
				}
			}
		} while (foundOccurrence && removeAllOccurrences != false);

		return currentXaml;
	}

	/// <summary>
	/// Removes the attribute together with all whitespace before it and any spaces or tabs after
	/// it, then puts back at most one separator. In &lt;Grid A="1" Sxid="x" B="2"&gt; both
	/// surrounding spaces go and one space is restored, giving &lt;Grid A="1" B="2"&gt;.
	/// </summary>
	private static string RemoveAttributeOccurrence(string xaml, int attributeStart, int attributeEnd, string attributeName)
	{
		var xamlSpan = xaml.AsSpan();

		// Find preceding whitespace (if any) to be removed
		int removeStart = attributeStart;
		int removeEnd = attributeEnd;

		// Look for preceding whitespace
		for (int i = attributeStart - 1; i >= 0 && char.IsWhiteSpace(xamlSpan[i]); i--)
		{
			removeStart = i;
		}

		// Look for trailing whitespace
		for (int i = attributeEnd; i < xamlSpan.Length; i++)
		{
			var ch = xamlSpan[i];
			if (ch != ' ' && ch != '\t')
			{
				break;
			}
			removeEnd = i + 1;
		}

		// Check if we're removing the first attribute of an element
		var before = xamlSpan[..removeStart];
		var after = xamlSpan[removeEnd..];
		var removedWhitespace = xamlSpan[removeStart..attributeStart];

		// Check if previous character is '<' (allowing for whitespace between < and element name)
		bool isFirstAttribute = IsFirstAttributeAfterElementName(xamlSpan, removeStart);

		// Determine if we need to add whitespace
		var separator = DetermineSeparator(before, after, removedWhitespace, isFirstAttribute);

		// Construct the final string
		if (separator.Length == 0)
		{
			return string.Concat(before, after);
		}

		return string.Concat(before, separator.AsSpan(), after);
	}

	/// <summary>
	/// Scans back from the start of the removed whitespace. Reaching '&lt;' before any quote or '='
	/// means no attribute precedes, and reaching the start of the text also counts as first.
	/// </summary>
	private static bool IsFirstAttributeAfterElementName(ReadOnlySpan<char> xaml, int precedingWhitespaceStart)
	{
		// Look back for '<' before the preceding whitespace
		for (int i = precedingWhitespaceStart - 1; i >= 0; i--)
		{
			var ch = xaml[i];
			if (ch == '<')
			{
				return true; // This is the first attribute after element name
			}
			else if (ch == '"' || ch == '\'' || ch == '=')
			{
				return false; // This is not the first attribute
			}
			// Continue looking for '<' or other attribute markers
		}
		return true; // Assume it's the first if we can't determine otherwise
	}

	/// <summary>
	/// Chooses what goes between the kept parts. &lt;Grid Sxid="x"/&gt; becomes &lt;Grid /&gt;,
	/// &lt;Grid Sxid="x"&gt; becomes &lt;Grid&gt;, and removing an attribute that sits after a line
	/// break right before '&gt;' adds nothing.
	/// </summary>
	private static string DetermineSeparator(ReadOnlySpan<char> before, ReadOnlySpan<char> after, ReadOnlySpan<char> removedWhitespace, bool isFirstAttribute)
	{
		// If before or after is empty, no separation needed
		if (before.Length == 0 || after.Length == 0)
		{
			return string.Empty;
		}

		// If we removed whitespace variations before or after, no added spacing needed for non-first attributes
		var beforeEndsWithWhitespace = char.IsWhiteSpace(before[^1]);
		var afterStartsWithWhitespace = char.IsWhiteSpace(after[0]);

		// Check for element closing scenarios
		if (after.StartsWith("/>".AsSpan()) || after.StartsWith(">".AsSpan()))
		{
			// If there's whitespace before, no additional space needed
			if (beforeEndsWithWhitespace)
			{
				return string.Empty;
			}

			// Special case: If removing first attribute and next char is '>' (not '/>')
			// Only add space if there was no other whitespace before >
			if (isFirstAttribute && after.StartsWith(">".AsSpan()) && removedWhitespace.Length > 0 &&
				!removedWhitespace.Contains('\r') && !removedWhitespace.Contains('\n'))
			{
				return string.Empty;
			}

			// Special case: If removing an attribute before self-closing tag
			// Preserve the original whitespace pattern
			if (after.StartsWith("/>".AsSpan()))
			{
				if (removedWhitespace.Contains('\t') || removedWhitespace.Contains(' '))
				{
					// If the attribute was on its own indented line, we need to preserve
					// the appropriate spacing pattern
					if (!removedWhitespace.Contains('\r') && !removedWhitespace.Contains('\n'))
					{
						// Preserve the tab or space pattern from the removed whitespace
						if (removedWhitespace.Contains('\t') && !removedWhitespace.Contains(' '))
						{
							return "\t"; // Preserve tab indentation
						}
						else
						{
							return " "; // Use space separation
						}
					}
				}
			}

			// Special case for special scenario where attribute in single-line tag is removed before closing '>' beyond the first attribute
			// Also preserve whitespace between elements when removing first attribute
			if (after.StartsWith(">".AsSpan()) && (removedWhitespace.Contains('\r') || removedWhitespace.Contains('\n')))
			{
				// When removing first attribute only :We want to avoid the space before '>' and preserve whitespace between elements
				return string.Empty;
			}

			// If there was whitespace removed, add some spacing
			if (removedWhitespace.Length > 0)
			{
				return " ";
			}

			return string.Empty;
		}

		// For other cases, if there's whitespace on either side, don't add more
		if (beforeEndsWithWhitespace || afterStartsWithWhitespace)
		{
			return string.Empty;
		}

		// Otherwise, add a space to separate properly
		return " ";
	}

	/// <summary>
	/// Returns the index just after the first '&gt;' outside a quoted value, or -1. For &lt;A
	/// B="x&gt;y"&gt; the '&gt;' inside the quotes is skipped.
	/// </summary>
	private int FindFirstOpeningTagEnd(string xaml)
	{
		var xamlSpan = xaml.AsSpan();
		bool inQuotes = false;
		char quoteChar = '\0';
		bool inTag = false;

		for (int i = 0; i < xamlSpan.Length; i++)
		{
			char c = xamlSpan[i];

			// Start of tag
			if (c == '<' && !inTag)
			{
				inTag = true;
				continue;
			}

			// Handle quotes if we're in a tag
			if (inTag)
			{
				// Start of quoted attribute value
				if (!inQuotes && (c == '"' || c == '\''))
				{
					inQuotes = true;
					quoteChar = c;
					continue;
				}

				// End of quoted attribute value
				if (inQuotes && c == quoteChar)
				{
					inQuotes = false;
					continue;
				}

				// End of tag (only if not inside quotes)
				if (!inQuotes && c == '>')
				{
					return i + 1; // Return position after '>'
				}
			}
		}

		return -1; // Couldn't find end of element
	}

	private int FindFirstElementEnd(string xaml)
	{
		var xamlSpan = xaml.AsSpan();
		int depth = 0;
		bool inTag = false;
		char quoteChar = '\0';

		for (int i = 0; i < xamlSpan.Length; i++)
		{
			char c = xamlSpan[i];

			// Handle quotes inside tags
			if (!inTag && (c == '"' || c == '\''))
			{
				inTag = true;
				quoteChar = c;
				continue;
			}

			if (inTag && c == quoteChar)
			{
				inTag = false;
				continue;
			}

			// Process tags outside of quotes
			if (!inTag && c == '<')
			{
				// Look for self-closing tag or element with content
				if (i + 1 < xamlSpan.Length && xamlSpan[i + 1] != '/')
				{
					// Found an opening tag
					int tagEnd = xamlSpan[(i + 1)..].IndexOf('>');
					if (tagEnd != -1)
					{
						tagEnd += i + 1;

						// Check for self-closing tag
						if (tagEnd > 0 && xamlSpan[tagEnd - 1] == '/')
						{
							if (depth == 0)
							{
								return tagEnd + 1; // Return position after '/>'
							}
						}
						else
						{
							// Regular opening tag, increase depth
							depth++;
						}
					}
				}
				else if (i + 1 < xamlSpan.Length && xamlSpan[i + 1] == '/')
				{
					// Found a closing tag
					depth--;

					if (depth == 0)
					{
						// This is the closing tag of our first element
						int tagEnd = xamlSpan[(i + 1)..].IndexOf('>');
						if (tagEnd == -1)
							return -1;

						return tagEnd + i + 2; // Return position after closing '>'
					}
				}
			}
		}

		return -1; // Couldn't find end of element
	}
}
