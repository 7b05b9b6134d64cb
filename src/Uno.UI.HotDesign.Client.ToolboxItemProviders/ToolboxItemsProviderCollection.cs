/*
 * Builds the default client-side provider list: UnoToolboxItemsProvider, then reflection-based
 * providers for the CustomControls category (ExternalAssembliesProvider) and the Local category
 * (LocalAssembliesProvider, which covers the app assembly and its matching references).
 */
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

/// <summary>
/// Represents a collection of toolbox items providers, on the client side
/// </summary>
internal sealed class ToolboxItemsProviderCollection : List<IToolboxItemsProvider>, IToolboxItemsProviderCollection
{
	public static IToolboxItemsProviderCollection Default { get; }
		= new ToolboxItemsProviderCollection().AddDefaultProviders();
}

internal static class ToolboxItemsProviderCollectionExtensions
{
	public static IToolboxItemsProviderCollection AddDefaultProviders(this IToolboxItemsProviderCollection collection)
	{
		collection.Add(new UnoToolboxItemsProvider());
		// Only the CustomControls category makes AssemblyToolboxItemsProvider record each item's
		// assembly name.
		collection.Add(new AssemblyToolboxItemsProvider(ToolboxCategory.CustomControls, ExternalAssembliesProvider.Default));
		collection.Add(new AssemblyToolboxItemsProvider(ToolboxCategory.Local, LocalAssembliesProvider.Default));

		return collection;
	}
}
