using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

/// <summary>A selected element of the running app, possibly narrowed down to an object below it (a property value, a collection item...).</summary>
internal sealed class ElementSelection
{
	private ElementSelection(FrameworkElement element, ElementIdentifier identifier, IReadOnlyList<ElementSubSelection> subSelection)
	{
		Element = element;
		Identifier = identifier;
		SubSelection = subSelection;
	}

	public FrameworkElement Element { get; }

	public ElementIdentifier Identifier { get; }

	public IReadOnlyList<ElementSubSelection> SubSelection { get; }

	public static ElementSelection Create(FrameworkElement element, ElementIdentifier identifier, params IReadOnlyList<ElementSubSelection> subSelection)
		=> new(element, identifier, [.. subSelection]);

	public ElementSubSelection? LastSubSelection() => SubSelection.LastOrDefault();

	/// <summary>The step before <paramref name="subSelection"/>, if any.</summary>
	public ElementSubSelection? PreviousSubSelection(ElementSubSelection subSelection)
		=> IndexOf(subSelection) is > 0 and var index ? SubSelection[index - 1] : null;

	/// <summary>The same selection without its last step; null when there is no step.</summary>
	public ElementSelection? GetParentSelection()
		=> SubSelection.Count > 0 ? new(Element, Identifier, [.. SubSelection.Take(SubSelection.Count - 1)]) : null;

	/// <summary>The selected object (the last step, or the element) with its identifier.</summary>
	public (object? Selection, ElementIdentifier Identifier) GetSelectionOrSubSelection()
		=> LastSubSelection() is { } last ? (last.Value, last.Identifier) : (Element, Identifier);

	/// <summary>The deepest framework element of the selection.</summary>
	public FrameworkElement LastFrameworkElement()
		=> SubSelection.Select(s => s.Value).OfType<FrameworkElement>().LastOrDefault() ?? Element;

	public ElementIdentifierWithPath ToElementIdentifierWithPath()
		=> new(Identifier, [.. SubSelection.Select(s => s switch
		{
			ElementIndexSubSelection item => new ElementSelectionPath(item.Identifier, null, item.Index),
			ElementPropertySubSelection property => new ElementSelectionPath(property.Identifier, property.Property?.Metadata.Name),
			_ => new ElementSelectionPath(s.Identifier),
		})]);

	private int IndexOf(ElementSubSelection subSelection)
	{
		for (var i = 0; i < SubSelection.Count; i++)
		{
			if (ReferenceEquals(SubSelection[i], subSelection))
			{
				return i;
			}
		}

		return -1;
	}
}
