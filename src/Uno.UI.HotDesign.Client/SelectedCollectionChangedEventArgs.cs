/*
 * Carries the root element and the selection list, both fixed at construction, for
 * SelectedElementsCollectionChanged.
 */
using Microsoft.UI.Xaml;

namespace Uno.UI.HotDesign.Client;

internal sealed class SelectedCollectionChangedEventArgs(FrameworkElement root, IReadOnlyList<ElementSelection> selection) : EventArgs
{
	public FrameworkElement Root { get; } = root;

	public IReadOnlyList<ElementSelection> Selection { get; } = selection;
}
