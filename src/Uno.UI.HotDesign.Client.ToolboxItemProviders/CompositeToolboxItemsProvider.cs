/*
 * Merges the toolbox items of every provider in a collection into one list, drops null entries and
 * sorts the result into a stable grouped order; Reset forwards to each provider so that any
 * caching provider fetches again on the next query.
 */
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed class CompositeToolboxItemsProvider : IToolboxItemsProvider
{
	private readonly IToolboxItemsProviderCollection _providers;

	public static CompositeToolboxItemsProvider Default { get; }
		= new CompositeToolboxItemsProvider(ToolboxItemsProviderCollection.Default);

	internal CompositeToolboxItemsProvider(IToolboxItemsProviderCollection providers)
		=> _providers = providers;

	public IReadOnlyCollection<ToolboxItem> GetToolboxItems(IAppFeatures appFeatures)
	{
		List<ToolboxItem> toolboxItems = new List<ToolboxItem>();
		foreach (var provider in _providers)
		{
			toolboxItems.AddRange(provider
				.GetToolboxItems(appFeatures)
				.Where(x => x is not null));
		}

		// Within the same group name, default group items come first, because descending order
		// puts true before false.
		return toolboxItems
			.OrderBy(x => x.Category)
			.ThenBy(x => x.CustomCategoryName)
			.ThenBy(x => x.DisplayOrGroupName)
			.ThenByDescending(x => x.IsDefaultGroupItem)
			.ThenBy(x => x.DisplayName)
			.ToList();
	}

	public void Reset()
	{
		foreach (var provider in _providers)
		{
			provider.Reset();
		}
	}
}
