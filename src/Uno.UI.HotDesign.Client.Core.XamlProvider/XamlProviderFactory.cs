using System.Diagnostics.CodeAnalysis;

namespace Uno.UI.HotDesign.Client.Core.XamlProvider;

/// <summary>
/// Reads the app's XAML sources as the app embeds them: each .xaml file is an embedded resource named by its full path
/// (in the app's project: &lt;EmbeddedResource Include="**\*.xaml" LogicalName="%(FullPath)" /&gt;). That path is the file's
/// path in the shadow XAML DOM and the one its updates are written to.
/// </summary>
internal static class XamlProviderFactory
{
	public static IXamlProvider CreateFromEmbeddedSources()
	{
		var documents = new Dictionary<string, CodeDocument>(StringComparer.OrdinalIgnoreCase);
		foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
		{
			foreach (var name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase) && Path.IsPathRooted(n)))
			{
				using var reader = new StreamReader(assembly.GetManifestResourceStream(name)!);
				var text = reader.ReadToEnd();
				documents[name] = new CodeDocument(text.AsMemory(), name, text.GetHashCode().ToString(System.Globalization.CultureInfo.InvariantCulture));
			}
		}
		return new EmbeddedSources(documents);
	}

	private sealed class EmbeddedSources(Dictionary<string, CodeDocument> documents) : IXamlProvider
	{
		public bool FileExists(string path, [NotNullWhen(true)] out string? normalizedPath)
		{
			normalizedPath = documents.TryGetValue(path, out var document) ? document.Path : null;
			return normalizedPath is not null;
		}

		public bool TryGetDocumentForPath(string path, [NotNullWhen(true)] out CodeDocument? document)
			=> documents.TryGetValue(path, out document);
	}
}
