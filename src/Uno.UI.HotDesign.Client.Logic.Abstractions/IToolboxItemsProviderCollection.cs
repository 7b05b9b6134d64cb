/*
 * A collection of toolbox item providers that can be enumerated and added to.
 */
namespace Uno.UI.HotDesign.Client.Logic.Abstractions;

internal interface IToolboxItemsProviderCollection : IEnumerable<IToolboxItemsProvider>
{
	void Add(IToolboxItemsProvider provider);
}
