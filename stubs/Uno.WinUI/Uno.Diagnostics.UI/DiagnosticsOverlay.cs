// Stand-in for Uno Platform's diagnostics overlay (Uno.Diagnostics.UI.DiagnosticsOverlay), written from the calls in src/.
// One overlay per window: it lives in a popup opened on the window's popup layer, above the content, so it loads with the window;
// it shows the elements added to it, side by side.
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;

namespace Uno.Diagnostics.UI;

public sealed class DiagnosticsOverlay : Control
{
	private static readonly ConditionalWeakTable<XamlRoot, DiagnosticsOverlay> _overlays = new();
	private readonly StackPanel _items = new() { Orientation = Orientation.Horizontal };
	private readonly Dictionary<string, UIElement> _elements = new();

	private DiagnosticsOverlay(XamlRoot root)
		=> _ = new Popup { XamlRoot = root, Child = this, IsOpen = true };

	/// <summary>The overlay of the window of <paramref name="root"/>, created the first time it is asked for.</summary>
	public static DiagnosticsOverlay Get(XamlRoot root) => _overlays.GetValue(root, r => new DiagnosticsOverlay(r));

	/// <summary>Shows <paramref name="element"/> in the overlay under <paramref name="id"/> (<paramref name="name"/> is what the user reads).</summary>
	public void Add(string id, string name, UIElement element)
	{
		if (_elements.Remove(id, out var previous))
		{
			_items.Children.Remove(previous);
		}
		_elements[id] = element;
		_items.Children.Add(element);
	}

	public UIElement? Find(string id) => _elements.GetValueOrDefault(id);

	/// <summary>Makes the element added under <paramref name="id"/> visible; an id nothing was added under is ignored.</summary>
	public void Show(string id)
	{
		if (Find(id) is { } element)
		{
			element.Visibility = Visibility.Visible;
		}
	}

	private protected override UIElement? CreateDefaultTemplateRoot() => _items;
}
