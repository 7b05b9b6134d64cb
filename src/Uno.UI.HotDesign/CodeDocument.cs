using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign;

/// <summary>
/// The text of a XAML file, kept character for character, with its path and a hash of the source it comes from.
/// Its lines are split at '\n' only: a '\r' stays at the end of its line, so joining the lines with '\n' gives back the text.
/// </summary>
internal sealed class CodeDocument
{
	private readonly string _text;
	private IReadOnlyList<ReadOnlyMemory<char>>? _lines;

	public CodeDocument(ReadOnlyMemory<char> content, string path, string hash)
	{
		_text = content.ToString();
		Path = path;
		Hash = hash;
	}

	public string Path { get; }

	public string Hash { get; }

	public IReadOnlyList<ReadOnlyMemory<char>> Lines => _lines ??= SplitLines();

	public static CodeDocument FromLines(string[] lines, string path, string hash) => new(string.Join('\n', lines).AsMemory(), path, hash);

	public string[] GetLinesAsString() => _text.Split('\n');

	public TextReader CreateTextReader() => new StringReader(_text);

	/// <summary>The document without its design-time (d:) elements and attributes.</summary>
	public CodeDocument RemoveDesignTimeElements() => new(XamlCleaner.RemoveDesignTimeElements(_text).AsMemory(), Path, Hash);

	public override string ToString() => _text;

	private ReadOnlyMemory<char>[] SplitLines()
	{
		var lines = new List<ReadOnlyMemory<char>>();
		var start = 0;
		for (var end = _text.IndexOf('\n'); end >= 0; start = end + 1, end = _text.IndexOf('\n', start))
		{
			lines.Add(_text.AsMemory(start, end - start));
		}
		lines.Add(_text.AsMemory(start));
		return [.. lines];
	}
}
