using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Client.Core.XamlProvider;

/// <summary>Gives the XAML files of the app, by path.</summary>
internal interface IXamlProvider
{
	bool FileExists(string path, [NotNullWhen(true)] out string? normalizedPath);

	bool TryGetDocumentForPath(string path, [NotNullWhen(true)] out CodeDocument? document);
}
