using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Uno.UI.RemoteControl;
using Frame = Uno.UI.RemoteControl.HotReload.Messages.Frame;

namespace Uno.UI.HotDesign.Client.Core.XamlProvider;

/// <summary>
/// Reads the app's XAML sources as the app embeds them: each .xaml file is an embedded resource named by its full path
/// (in the app's project: &lt;EmbeddedResource Include="**\*.xaml" LogicalName="%(FullPath)" /&gt;). That path is the file's
/// path in the shadow XAML DOM and the one its updates are written to. When the dev server hot reloads a file changed on disk
/// (its "FileChanged" frame), the file's document becomes its new text.
/// </summary>
internal static class XamlProviderFactory
{
	public static IXamlProvider CreateFromEmbeddedSources()
	{
		var documents = new ConcurrentDictionary<string, CodeDocument>(StringComparer.OrdinalIgnoreCase);
		foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
		{
			foreach (var name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase) && Path.IsPathRooted(n)))
			{
				using var reader = new StreamReader(assembly.GetManifestResourceStream(name)!);
				documents[name] = CreateDocument(name, reader.ReadToEnd());
			}
		}
		if (RemoteControlClient.Instance is { } client)
		{
			client.FrameReceived += (_, frame) => OnFrameReceived(documents, frame);
		}
		return new EmbeddedSources(documents);
	}

	private static void OnFrameReceived(ConcurrentDictionary<string, CodeDocument> documents, Frame frame)
	{
		if (frame.Name == "FileChanged"
			&& frame.GetContent<FileChanged>() is { } change
			&& change.FilePath.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase))
		{
			documents[change.FilePath] = CreateDocument(change.FilePath, change.Content);
		}
	}

	private static CodeDocument CreateDocument(string path, string text)
		=> new(text.AsMemory(), path, text.GetHashCode().ToString(System.Globalization.CultureInfo.InvariantCulture));

	private sealed record FileChanged(string FilePath, string Content);

	private sealed class EmbeddedSources(ConcurrentDictionary<string, CodeDocument> documents) : IXamlProvider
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
