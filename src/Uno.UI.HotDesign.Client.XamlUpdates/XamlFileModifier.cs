using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

/// <summary>
/// Changes the documents of <see cref="IXamlFileActions"/>. The element to change is found by its shadow id (its Sxid attribute),
/// and only the text the change concerns is patched (an attribute, an element with its line, ...): every other character stays.
/// </summary>
internal sealed partial class XamlFileModifier
{
	private readonly IXamlFileActions _fileActions;

	public XamlFileModifier(IXamlFileActions fileActions) => _fileActions = fileActions;

	public bool TrySetProperty(string location, PropertyName propertyName, string? value, PropertyType propertyType, IReadOnlyDictionary<string, string>? namespaces, [NotNullWhen(false)] out string? error)
		=> TryChange(location, namespaces, out error, edit => edit.SetProperty(propertyName, value ?? string.Empty, propertyType));

	public bool TryRemoveParameter(string location, PropertyName propertyName, PropertyType propertyType, IReadOnlyDictionary<string, string>? namespaces, [NotNullWhen(false)] out string? error)
		=> TryChange(location, namespaces, out error, edit => edit.RemoveProperty(propertyName, propertyType));

	public bool TryDeleteElement(string location, [NotNullWhen(false)] out string? error)
		=> TryDeleteElement(location, out error, out _);

	/// <param name="deletedXaml">The text of the deleted element.</param>
	public bool TryDeleteElement(string location, [NotNullWhen(false)] out string? error, out string deletedXaml)
	{
		var deleted = string.Empty;
		// Out parameters cannot be captured by the lambda, so the text goes through a local. It
		// stays empty when the element is not found, and it is set even when deleting the root
		// fails.
		var result = TryChange(location, null, out error, edit => edit.DeleteElement(out deleted));
		deletedXaml = deleted;
		return result;
	}

	public bool TryAddChild(string location, string elementName, [NotNullWhen(false)] out string? error)
		=> TryAddXaml(location, $"<{elementName} />", null, out error);

	/// <summary>Moves the element to <paramref name="newIndex"/> among the content of its parent (-1: to the end).</summary>
	public bool TryMoveChild(string location, int newIndex, [NotNullWhen(false)] out string? error)
		=> TryChange(location, null, out error, edit => edit.MoveElement(newIndex));

	/// <summary>Appends <paramref name="xaml"/> to the content of the element.</summary>
	public bool TryAddXaml(string location, string xaml, IReadOnlyDictionary<string, string>? namespaces, [NotNullWhen(false)] out string? error)
		=> TryAddXaml(location, xaml, -1, namespaces, string.Empty, false, out error);

	/// <summary>
	/// Inserts <paramref name="xaml"/> at <paramref name="insertIndex"/> (-1: at the end) in the property element
	/// <paramref name="collectionPropertyName"/> of the element (created if needed), in its Resources for a resource,
	/// or in its content when no property is given.
	/// </summary>
	public bool TryAddXaml(string location, string xaml, int insertIndex, IReadOnlyDictionary<string, string>? namespaces, string collectionPropertyName, bool isResource, [NotNullWhen(false)] out string? error)
		=> TryChange(location, namespaces, out error, edit => edit.AddXaml(xaml, insertIndex, isResource ? "Resources" : collectionPropertyName));

	public bool TryReplaceWithXaml(string location, string xaml, [NotNullWhen(false)] out string? error)
		=> TryChange(location, null, out error, edit => edit.Replace(xaml));

	/// <summary>
	/// The document is written only when the element is found and the change returns no error. A
	/// failed change leaves the file as it was.
	/// </summary>
	private bool TryChange(string location, IReadOnlyDictionary<string, string>? namespaces, [NotNullWhen(false)] out string? error, Func<Edit, string?> change)
	{
		if (!XamlQuerier.TryFindElement(_fileActions, location, out var document, out var element, out error))
		{
			return false;
		}
		var edit = new Edit(element);
		error = change(edit);
		if (error is not null)
		{
			return false;
		}
		_fileActions.WriteDocument(new CodeDocument(edit.Apply(namespaces).AsMemory(), document.Path, document.Hash));
		return true;
	}

	/// <summary>The patches of one change to the text of <see cref="XamlNode.Source"/>; methods return an error or null.</summary>
	private sealed class Edit
	{
		private readonly XamlNode _element;
		private readonly string _source;
		private readonly string _newLine;
		private readonly List<(int Start, int End, string Text)> _patches = new();

		public Edit(XamlNode element)
		{
			_element = element;
			_source = element.Source;
			// A single CRLF anywhere in the source makes every inserted line break CRLF.
			_newLine = _source.Contains("\r\n", StringComparison.Ordinal) ? "\r\n" : "\n";
		}

		public string? SetProperty(PropertyName name, string value, PropertyType type)
		{
			var attribute = FindAttribute(name);
			var propertyElement = _element.Elements.FirstOrDefault(e => e.Name == PropertyElementName(name));
			// A value whose first non-space character is '<' is treated as markup; any other value
			// is treated as an attribute value or text.
			var isXaml = value.TrimStart().StartsWith('<');
			if (type == PropertyType.Content && (_element.HasText || _element.ContentElements.Any()))
			{
				RemoveIfAny(attribute);
				SetContent(value, isXaml);
			}
			else if (isXaml)
			{
				RemoveIfAny(attribute);
				var text = type == PropertyType.Content ? value : $"<{PropertyElementName(name)}>{value}</{PropertyElementName(name)}>";
				if (propertyElement is not null)
				{
					Patch(propertyElement.Start, propertyElement.End, Reindent(text, IndentOf(propertyElement) ?? ""));
				}
				else
				{
					// A new property element goes before the first child element so that it
					// precedes the content. Content markup goes at the end.
					InsertElement(_element, text, type == PropertyType.Content ? null : _element.Elements.FirstOrDefault());
				}
			}
			else
			{
				// A plain value goes to the attribute, so a property element for the same property
				// is removed; otherwise the property would be set twice.
				if (propertyElement is not null)
				{
					RemoveElement(propertyElement);
				}
				SetAttribute(attribute, name.XamlQualifiedName, value);
			}
			return null;
		}

		public string? RemoveProperty(PropertyName name, PropertyType type)
		{
			RemoveIfAny(FindAttribute(name));
			if (_element.Elements.FirstOrDefault(e => e.Name == PropertyElementName(name)) is { } propertyElement)
			{
				RemoveElementOrClose(propertyElement);
			}
			if (type == PropertyType.Content && (_element.HasText || _element.ContentElements.Any()))
			{
				SetContent(string.Empty, false);
			}
			return null;
		}

		public string? DeleteElement(out string deletedXaml)
		{
			deletedXaml = _element.Text;
			if (_element.Parent is null)
			{
				return "The root element of a file cannot be deleted.";
			}
			RemoveElementOrClose(_element);
			return null;
		}

		public string? MoveElement(int newIndex)
		{
			if (_element.Parent is not { } parent)
			{
				return "The root element of a file cannot be moved.";
			}
			// The index counts positions after the removal. For example, moving A to 1 among A, B,
			// C inserts it before C, giving B, A, C.
			var siblings = parent.ContentElements.Where(e => e != _element).ToList();
			RemoveElement(_element);
			// Both patches are positions in the original text. When the index is -1 or out of
			// range, the element goes before whatever follows the last content element, or at the
			// end.
			InsertElement(parent, _element.Text, newIndex >= 0 && newIndex < siblings.Count ? siblings[newIndex] : After(parent, siblings.LastOrDefault()), IndentOf(_element));
			return null;
		}

		public string? AddXaml(string xaml, int insertIndex, string propertyName)
		{
			var container = _element;
			if (propertyName.Length > 0)
			{
				// A name with a dot is used as given. Otherwise the element name is prefixed:
				// "Items" on a ListView gives "ListView.Items".
				var name = propertyName.Contains('.') ? propertyName : $"{_element.Name}.{propertyName}";
				if (_element.Elements.FirstOrDefault(e => e.Name == name) is not { } propertyElement)
				{
					// A new property element goes before the content.
					InsertElement(_element, $"<{name}>{_newLine}{Unit()}{xaml}{_newLine}</{name}>", _element.Elements.FirstOrDefault());
					return null;
				}
				container = propertyElement;
			}
			// In the element itself, only content elements are counted, so property elements never
			// shift the index. Inside a property element, every child counts.
			var siblings = (container == _element ? container.ContentElements : container.Elements).ToList();
			InsertElement(container, xaml, insertIndex >= 0 && insertIndex < siblings.Count ? siblings[insertIndex] : After(container, siblings.LastOrDefault()));
			return null;
		}

		public string? Replace(string xaml)
		{
			Patch(_element.Start, _element.End, Reindent(xaml, IndentOf(_element) ?? ""));
			return null;
		}

		/// <summary>The patched text, with the namespaces of the prefixes the new text uses declared on the root.</summary>
		public string Apply(IReadOnlyDictionary<string, string>? namespaces)
		{
			var root = _element;
			while (root.Parent is not null)
			{
				root = root.Parent;
			}
			// New declarations go after the root's last one, the same way.
			var last = root.Attributes.LastOrDefault(a => a.IsNamespaceDeclaration);
			var leading = last is not null && _source[last.Start..last.NameStart].Contains('\n') ? _source[last.Start..last.NameStart] : " ";
			// Only prefixes in the inserted text that are not already in scope are declared. The
			// caller's map takes precedence over the well-known ones, and a prefix with no known
			// URI gets no declaration.
			var declarations = XamlParser.UsedPrefixes(string.Concat(_patches.Select(p => p.Text)))
				.Where(prefix => !_element.Namespaces.ContainsKey(prefix))
				.Select(prefix => (prefix, uri: namespaces?.GetValueOrDefault(prefix) ?? NamespaceHelper.WellKnownNamespaces.GetValueOrDefault(prefix)))
				.Where(n => n.uri is not null)
				.Select(n => $"{leading}xmlns:{n.prefix}=\"{n.uri}\"");
			// This patch is added after the scan, so only the change's own text is scanned. With
			// no declaration on the root, new ones follow the root's name.
			Patch(last?.End ?? root.NameEnd, last?.End ?? root.NameEnd, string.Concat(declarations));
			// Every patch is given in offsets of the unpatched source.
			return XamlNode.Patch(_source, _patches);
		}

		private XamlAttribute? FindAttribute(PropertyName name)
			=> _element.Attributes.FirstOrDefault(a => a.Name == name.XamlQualifiedName || (!name.HasClassName && a.Name == name.Name));

		private string PropertyElementName(PropertyName name) => name.HasClassName ? name.XamlQualifiedName : $"{_element.Name}.{name.Name}";

		private void SetAttribute(XamlAttribute? attribute, string name, string value)
		{
			if (attribute is not null)
			{
				// Only the value is replaced. It is escaped for the quote the attribute already
				// uses, which is the character just before the value.
				Patch(attribute.ValueStart, attribute.ValueEnd, EscapeAttribute(value, _source[attribute.ValueStart - 1]));
				return;
			}
			var last = _element.Attributes.LastOrDefault();
			// When the last attribute sits on its own line, its line break and indentation are
			// copied; otherwise a single space is used.
			var leading = last is not null && _source[last.Start..last.NameStart].Contains('\n') ? _source[last.Start..last.NameStart] : " ";
			var at = last?.End ?? _element.NameEnd;
			Patch(at, at, $"{leading}{name}=\"{EscapeAttribute(value, '"')}\"");
		}

		/// <summary>Replaces the content of the element (text and content elements) by <paramref name="value"/>.</summary>
		private void SetContent(string value, bool isXaml)
		{
			// Here the content is interleaved with property elements, so each content element is
			// removed separately and the property elements stay in place.
			if (_element.Elements.Any(e => e.IsPropertyElement))
			{
				foreach (var child in _element.ContentElements)
				{
					RemoveElement(child);
				}
				var at = _element.StartTagEnd;
				foreach (var (start, end) in _element.Elements.Select(e => (e.Start, e.End)).Append((_element.ContentEnd, _element.ContentEnd)))
				{
					var text = _source[at..start];
					if (text.Trim().Length > 0)
					{
						// Only the non-blank middle of each gap is removed, so line breaks and
						// indentation remain: "\n  Hi\n  " loses only "Hi".
						Patch(at + text.Length - text.TrimStart().Length, start - (text.Length - text.TrimEnd().Length), string.Empty);
					}
					at = end;
				}
				if (value.Length > 0)
				{
					// New content goes at the end, after the property elements.
					InsertElement(_element, isXaml ? value : EscapeText(value), null);
				}
				return;
			}
			var indent = IndentOf(_element) ?? "";
			// Markup goes on its own lines, one unit deeper than the element, with the end tag
			// back at the element's indentation. Text stays inline.
			var content = isXaml ? $"{_newLine}{indent}{Unit()}{Reindent(value, indent + Unit())}{_newLine}{indent}" : EscapeText(value);
			Patch(_element.StartTagEnd, _element.ContentEnd, content);
		}

		/// <summary>Inserts <paramref name="text"/> into <paramref name="parent"/>, before <paramref name="before"/> or at the end, on its own line when its siblings are.</summary>
		private void InsertElement(XamlNode parent, string text, XamlNode? before, string? originalIndent = null)
		{
			// Passing originalIndent lets a moved element keep its inner indentation.
			string Reindent(string text, string indent) => this.Reindent(text, indent, originalIndent);

			var indent = IndentOf(parent) ?? "";
			// The indentation of the first child that starts its own line is used; failing that,
			// the parent's indentation plus one unit.
			var childIndent = parent.Elements.Select(IndentOf).FirstOrDefault(i => i is not null) ?? indent + Unit();
			if (parent.IsSelfClosing)
			{
				// StartTagEnd - 2 is the '/' of "/>". Whitespace before it is dropped, but never
				// past the last attribute. For example, "<Grid />" becomes "<Grid>", a new line
				// with the child, then "</Grid>".
				var close = parent.StartTagEnd - 2;
				while (close > (parent.Attributes.LastOrDefault()?.End ?? parent.NameEnd) && char.IsWhiteSpace(_source[close - 1]))
				{
					close--;
				}
				Patch(close, parent.End, $">{_newLine}{childIndent}{Reindent(text, childIndent)}{_newLine}{indent}</{parent.Name}>");
			}
			else if (before is not null)
			{
				// When the sibling starts its own line, the text gets a line of its own above it;
				// otherwise it is placed inline just before the sibling.
				var at = IndentOf(before) is null ? before.Start : LineStart(before.Start);
				Patch(at, at, IndentOf(before) is { } beforeIndent ? beforeIndent + Reindent(text, beforeIndent) + _newLine : text);
			}
			else if (IndentOf(parent.ContentEnd) is not null)
			{
				Patch(LineStart(parent.ContentEnd), LineStart(parent.ContentEnd), childIndent + Reindent(text, childIndent) + _newLine);
			}
			else if (string.IsNullOrWhiteSpace(_source[parent.StartTagEnd..parent.ContentEnd]))
			{
				Patch(parent.StartTagEnd, parent.ContentEnd, $"{_newLine}{childIndent}{Reindent(text, childIndent)}{_newLine}{indent}");
			}
			else
			{
				Patch(parent.ContentEnd, parent.ContentEnd, text);
			}
		}

		/// <summary>Removes the element, with its line when it is alone on it, else with the spaces before it.</summary>
		private void RemoveElement(XamlNode element)
		{
			// lineEnd includes the '\n', or is the end of the source when there is none.
			var lineEnd = _source.IndexOf('\n', element.End) is var end and >= 0 ? end + 1 : _source.Length;
			if (IndentOf(element) is not null && string.IsNullOrWhiteSpace(_source[element.End..lineEnd]))
			{
				Patch(LineStart(element.Start), lineEnd, string.Empty);
				return;
			}
			var start = element.Start;
			// Only spaces and tabs are taken, never a line break.
			while (start > 0 && _source[start - 1] is ' ' or '\t')
			{
				start--;
			}
			Patch(start, element.End, string.Empty);
		}

		private void RemoveElementOrClose(XamlNode element)
		{
			if (element.Parent is { Elements.Count: 1, HasText: false } parent)
			{
				// It was all its parent held: the parent closes itself again, as it was before the element opened it (InsertElement).
				Patch(parent.StartTagEnd - 1, parent.End, _source[parent.StartTagEnd - 2] is ' ' ? "/>" : " />");
				return;
			}
			RemoveElement(element);
		}

		private void RemoveIfAny(XamlAttribute? attribute)
		{
			if (attribute is not null)
			{
				Patch(attribute.Start, attribute.End, string.Empty);
			}
		}

		private static XamlNode? After(XamlNode parent, XamlNode? element)
			=> element is null ? null : parent.Elements.SkipWhile(e => e != element).Skip(1).FirstOrDefault();

		private void Patch(int start, int end, string text) => _patches.Add((start, end, text));

		/// <summary>
		/// When no '\n' precedes the index, LastIndexOf gives -1, so the result is 0.
		/// </summary>
		private int LineStart(int index) => index == 0 ? 0 : _source.LastIndexOf('\n', index - 1) + 1;

		/// <summary>The whitespace before <paramref name="index"/> on its line, or null when something else precedes it.</summary>
		private string? IndentOf(int index)
			=> _source[LineStart(index)..index] is var before && string.IsNullOrWhiteSpace(before) ? before : null;

		private string? IndentOf(XamlNode element) => IndentOf(element.Start);

		/// <summary>One level of indentation, as the document uses it (a tab when it cannot tell).</summary>
		private string Unit()
		{
			var root = _element;
			while (root.Parent is not null)
			{
				root = root.Parent;
			}
			// The unit is how much a child's indentation extends its parent's: a parent at 4
			// spaces with a child at 8 gives 4 spaces.
			return root.DescendantsAndSelf()
				.Where(e => e.Parent is not null)
				.Select(e => (child: IndentOf(e), parent: IndentOf(e.Parent!)))
				.Where(p => p.child is not null && p.parent is not null && p.child.Length > p.parent.Length && p.child.StartsWith(p.parent, StringComparison.Ordinal))
				.Select(p => p.child![p.parent!.Length..])
				.FirstOrDefault() ?? "\t";
		}

		/// <summary>
		/// Indents the lines after the first of <paramref name="text"/> by <paramref name="indent"/>, keeping their indentation relative to
		/// the first line's <paramref name="originalIndent"/> (when unknown, to the least indented of them, e.g. the end tag).
		/// </summary>
		private string Reindent(string text, string indent, string? originalIndent = null)
		{
			var lines = text.Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
			// int.MaxValue means there is no indented line and no original indentation. For
			// example, "<A>\n    <B/>\n  </A>" with indent "\t" gives common 2, which becomes
			// "<A>\n\t  <B/>\n\t</A>".
			var common = lines.Skip(1).Where(l => l.Trim().Length > 0).Select(l => l.Length - l.TrimStart().Length).Append(originalIndent?.Length ?? int.MaxValue).Min();
			common = common == int.MaxValue ? 0 : common;
			// The first line is not indented because the caller places it after the indentation.
			// Blank lines become empty.
			return lines[0] + string.Concat(lines.Skip(1).Select(l => _newLine + (l.Trim().Length == 0 ? "" : indent + l[common..])));
		}

		private static string EscapeAttribute(string value, char quote)
			=> EscapeText(value).Replace(quote.ToString(), quote == '"' ? "&quot;" : "&apos;", StringComparison.Ordinal);

		/// <summary>
		/// '&gt;' is left as it is.
		/// </summary>
		private static string EscapeText(string value) => BareAmpersandRegex().Replace(value, "&amp;").Replace("<", "&lt;", StringComparison.Ordinal);
	}

	/// <summary>
	/// Matches '&amp;' unless it begins a named, decimal or hexadecimal reference ending in ';'.
	/// </summary>
	[GeneratedRegex(@"&(?!(?:[a-zA-Z]+|#[0-9]+|#x[0-9a-fA-F]+);)")]
	private static partial Regex BareAmpersandRegex();
}
