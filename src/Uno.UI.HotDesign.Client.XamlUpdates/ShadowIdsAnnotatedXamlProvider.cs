/*
 * Wraps another XAML provider and hands out copies of its documents with an Sxid attribute
 * inserted on each element, built by ShadowXamlDom.AddShadowIdsFromLineAndPosition from each
 * element's line and position. Annotated results are cached per path until FlushLocalCache empties
 * the cache.
 */
#nullable enable
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using Uno.UI.HotDesign.Client.Core.XamlProvider;


namespace Uno.UI.HotDesign.Client.XamlUpdates;

/// <summary>
/// Mediates access to the user's XAML, annotated with shadow ids.
/// </summary>
internal sealed class ShadowIdsAnnotatedXamlProvider : IXamlProvider
{
	private readonly IXamlProvider _decoratedXamlProvider;
	/// <summary>
	/// Keyed by the path exactly as passed in. The original document is stored beside the annotated
	/// one.
	/// </summary>
	private readonly ConcurrentDictionary<string, (CodeDocument xamlDocument, CodeDocument annotatedXamlDocument)> _annotatedDocumentsCache;

	public ShadowIdsAnnotatedXamlProvider(IXamlProvider decoratedXamlProvider)
	{
		_decoratedXamlProvider = decoratedXamlProvider;
		_annotatedDocumentsCache = new ConcurrentDictionary<string, (CodeDocument, CodeDocument)>();
	}

	public bool FileExists(string path, [NotNullWhen(true)] out string? normalizedPath)
		=> _decoratedXamlProvider.FileExists(path, out normalizedPath);

	public bool TryGetDocumentForPath(
		string path,
		[NotNullWhen(true)] out CodeDocument? document)
	{
		// The decorated provider is asked first, so a path it no longer finds returns false even
		// when a cached entry exists.
		if (_decoratedXamlProvider.TryGetDocumentForPath(path, out var decorateddocument))
		{
			// A hit is returned without comparing against the freshly read document, so edits stay
			// invisible until FlushLocalCache runs.
			if (_annotatedDocumentsCache.TryGetValue(path, out var cachedDoc))
			{
				document = cachedDoc.annotatedXamlDocument;
				return true;
			}

			var annotatedCodeDocument = ShadowXamlDom.AddShadowIdsFromLineAndPosition(decorateddocument, useGeneratedIds: false);
			_annotatedDocumentsCache[path] = (decorateddocument, annotatedCodeDocument);
			document = annotatedCodeDocument;
			return true;
		}

		document = null;
		return false;
	}

	public void FlushLocalCache()
		=> _annotatedDocumentsCache.Clear();
}
