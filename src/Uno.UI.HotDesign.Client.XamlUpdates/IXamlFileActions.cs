using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

/// <summary>Where the shadow XAML DOM reads and writes the documents it changes.</summary>
internal interface IXamlFileActions
{
	bool FileExists(string path);

	CodeDocument? GetDocument(string path);

	void WriteDocument(CodeDocument document);

	/// <summary>Whether the document at <paramref name="path"/> is well formed XAML that declares the prefixes it uses.</summary>
	bool IsValidXamlFile(string path, [NotNullWhen(false)] out string? validationErrors)
	{
		if (GetDocument(path) is not { } document)
		{
			validationErrors = $"Could not find file {path}.";
			return false;
		}
		return XamlParser.TryParseIntoTree(document, out _, out validationErrors, null);
	}
}
