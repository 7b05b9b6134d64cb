/*
 * Keeps edited documents in memory over an IXamlProvider. Each written document is cached under
 * its path together with the provider's hash at write time, and reads prefer the cache while that
 * hash still matches. A preview document can be laid over a file and later withdrawn, putting back
 * whatever edit was cached before it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Uno.UI.HotDesign.Client.Core.XamlProvider;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.XamlUpdates;

internal sealed class InMemoryXamlActions : IXamlFileActions
{
    /// <summary>
    /// Maps a path to the provider hash at write time and the edited document; paths differing only
    /// in case share one entry.
    /// </summary>
    private readonly ConcurrentDictionary<string, (string Hash, CodeDocument Document)> _cachedUpdatedFiles = new(StringComparer.OrdinalIgnoreCase);
    private readonly IXamlProvider _xamlProvider;
    /// <summary>
    /// Null when no preview is shown; otherwise holds the previewed path and the cache entry it
    /// replaced, which is itself null if none existed.
    /// </summary>
    private (string Path, (string Hash, CodeDocument Document)? Previous)? _preview;

    public InMemoryXamlActions(IXamlProvider xamlProvider)
    {
        _xamlProvider = xamlProvider;
    }

    public bool FileExists(string path)
    {
        if (_cachedUpdatedFiles.ContainsKey(path))
        {
            return true;
        }

        return _xamlProvider.FileExists(path, out var _);
    }

    public CodeDocument? GetDocument(string path)
    {
        if (_cachedUpdatedFiles.TryGetValue(path, out var cachedDocumentHashAndCodeDocument))
        {
            if (_xamlProvider.TryGetDocumentForPath(path, out var originalDocument))
            {
                // A matching hash means the provider's file is unchanged since the edit was
                // written, so the edit still applies.
                if (originalDocument.Hash == cachedDocumentHashAndCodeDocument.Hash)
                {
                    return cachedDocumentHashAndCodeDocument.Document;
                }
                else
                {
                    // dev-server has changed, ignore all changes
                    _cachedUpdatedFiles.Remove(path, out _);
                    return originalDocument;
                }
            }
            else
            {
                return cachedDocumentHashAndCodeDocument.Document;
            }
        }
        else if (_xamlProvider.TryGetDocumentForPath(path, out var originalDocument))
        {
            return originalDocument;
        }
        else
        {
            return null;
        }
    }

    public void WriteDocument(CodeDocument document)
    {
        // Records the provider's current hash, or the marker "not-found", for GetDocument to
        // compare later; writing the same path again overwrites the entry.
        var docHash = _xamlProvider.TryGetDocumentForPath(document.Path, out var originalDocument)
            ? originalDocument.Hash
            : "not-found";
        _cachedUpdatedFiles[document.Path] = new(docHash, document);
    }

    /// <summary>
    /// Shows <paramref name="preview"/> (a changed document that is not applied) in place of its file; without one, removes the
    /// preview shown and gives the file back its document.
    /// </summary>
    public void SetPreviewElement(CodeDocument? preview = null)
    {
        // Withdraws any shown preview before recording a new one, so the entry captured below is
        // the real edit. For example, with edit E at X, preview P1 records (X, E) and caches P1;
        // preview P2 restores E, records (X, E) and caches P2; calling with null restores E.
        if (_preview is { Previous: { } previous } shown)
        {
            _cachedUpdatedFiles[shown.Path] = previous;
        }
        else if (_preview is { } removed)
        {
            // The preview had no edit beneath it, so removing its entry makes reads fall back to
            // the provider.
            _cachedUpdatedFiles.TryRemove(removed.Path, out _);
        }
        _preview = preview is null ? null : (preview.Path, _cachedUpdatedFiles.TryGetValue(preview.Path, out var current) ? current : null);
        if (preview is not null)
        {
            WriteDocument(preview);
        }
    }

    /// <summary>
    /// Call to flush the cached updated files, starting a "new batch" of updated documents.
    /// </summary>
    public void FlushLocalCache()
    {
        // Leaves _preview untouched, so a later SetPreviewElement call still restores or removes
        // the entry it recorded.
        _cachedUpdatedFiles.Clear();
    }
}
