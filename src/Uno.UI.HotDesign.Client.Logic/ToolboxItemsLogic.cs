using System.Collections.Generic;

using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Logic;

internal sealed class ToolboxItemsLogic : IToolboxItemsLogic
{
	private readonly IAppFeaturesProvider _appFeaturesProvider;
	private readonly IToolboxItemsProvider _toolboxItemsProvider;

	/// <summary>
	/// Initializes a new instance of the <see cref="ToolboxItemsLogic"/> class.
	/// /!\ It's not recommended to use this constructor but use <see cref="CreateCachedLogic"/> to get a cached version of the logic.
	/// </summary>
	public ToolboxItemsLogic(IAppFeaturesProvider appFeaturesProvider, IToolboxItemsProvider toolboxItemsProvider)
	{
		_appFeaturesProvider = appFeaturesProvider;
		_toolboxItemsProvider = toolboxItemsProvider;
	}

	/// <summary>
	/// Creates a cached version of the logic. It's the recommended way to use this class.
	/// </summary>
	internal static ToolboxItemsLogic CreateCachedLogic(IAppFeaturesProvider appFeaturesProvider) =>
		new(appFeaturesProvider, new CachedToolboxItemsProvider(CompositeToolboxItemsProvider.Default, false));

	/// <summary>
	/// Items are requested for the app features current at call time. Any caching belongs to the
	/// provider.
	/// </summary>
	public IReadOnlyCollection<ToolboxItem> ToolboxItems() =>
		_toolboxItemsProvider.GetToolboxItems(_appFeaturesProvider.Current);

	/// <summary>
	/// Forwards to the provider; what gets discarded depends on that provider.
	/// </summary>
	public void ResetToolboxItems() =>
		_toolboxItemsProvider.Reset();
}
