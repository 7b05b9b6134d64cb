using System.Diagnostics;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Messaging.Diagnostics;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

/// <summary>
/// Provides caching for toolbox items by wrapping another provider and caching
/// its results. The cache can be invalidated when assemblies are loaded or
/// explicitly via <see cref="Reset"/> or <see cref="InvalidateCache"/>.
/// </summary>
internal sealed class CachedToolboxItemsProvider : IToolboxItemsProvider
{
	private readonly IToolboxItemsProvider _provider;
	private IReadOnlyCollection<ToolboxItem>? _cachedItems;

	/// <summary>
	/// Creates a cached wrapper around the specified provider.
	/// </summary>
	/// <param name="provider">The provider to cache results from.</param>
	/// <param name="autoFlushOnAssemblyLoad">
	/// When true, automatically invalidates the cache when a new assembly is loaded.
	/// </param>
	internal CachedToolboxItemsProvider(IToolboxItemsProvider provider, bool autoFlushOnAssemblyLoad = true)
	{
		_provider = provider;

		if (autoFlushOnAssemblyLoad)
		{
			// The handler stays attached to the static AppDomain event, so this instance lives for
			// the process lifetime. Any assembly load, related or not, empties the cache.
			AppDomain.CurrentDomain.AssemblyLoad += (_, _) => InvalidateCache();
		}
	}

	/// <summary>
	/// Gets toolbox items, using cache if available. On cache miss, fetches from
	/// the underlying provider and caches the result.
	/// </summary>
	public IReadOnlyCollection<ToolboxItem> GetToolboxItems(IAppFeatures appFeatures)
	{
		if (_cachedItems is null)
		{
			HotDesignTracingProvider.Instance.DiscoveryStart("ToolboxItems");
			// The timing covers only the underlying provider's fetch, not the tracing calls.
			var sw = Stopwatch.GetTimestamp();

			_cachedItems = _provider.GetToolboxItems(appFeatures);

			var elapsed = Stopwatch.GetElapsedTime(sw);
			HotDesignTracingProvider.Instance.DiscoveryStop("ToolboxItems", _cachedItems.Count, elapsed.TotalMilliseconds);
		}
		else
		{
			HotDesignTracingProvider.Instance.DiscoveryCacheHit("ToolboxItems", _cachedItems.Count);
		}

		return _cachedItems;
	}

	/// <summary>
	/// Invalidates the cache.
	/// </summary>
	public void Reset()
	{
		// This only drops the local cache. The wrapped provider's Reset is not called.
		InvalidateCache();
	}

	/// <summary>
	/// Invalidates the cached toolbox items, forcing a fresh fetch on next query.
	/// </summary>
	internal void InvalidateCache()
	{
		// The next GetToolboxItems call fetches again from the wrapped provider.
		_cachedItems = null;
	}
}
