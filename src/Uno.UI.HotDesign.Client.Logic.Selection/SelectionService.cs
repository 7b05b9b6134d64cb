/*
 * Tracks the current Hot Design selection and tags each selected element with its identifier
 * through an attached property. When hot reload replaces a tagged element, SelectionUpdateHandler
 * raises a static event. The service then swaps the stale entry in the app selection for one built
 * on the new element, keeping its sub-selection.
 */
using System.Collections.Generic;
using System.Linq;

using Microsoft.UI.Xaml;

using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Logic.Selection;

internal sealed class SelectionService
{
	private readonly IAppInfoProvider _appInfoProvider;
	private IReadOnlyList<ElementSelection> _currentlySelectedElements = [];

	internal SelectionService(IAppInfoProvider appInfoProvider)
	{
		_appInfoProvider = appInfoProvider;
		SelectionUpdateHandler.SelectedElementUpdated += SelectionUpdateHandler_SelectedElementUpdated;
	}

	~SelectionService()
	{
		SelectionUpdateHandler.SelectedElementUpdated -= SelectionUpdateHandler_SelectedElementUpdated;
	}

	private void SelectionUpdateHandler_SelectedElementUpdated(object? sender, (FrameworkElement updatedElement, ElementIdentifier identifier) e)
	{
		UpdateSelectedItem(e.identifier, e.updatedElement);
	}

	internal void UpdateSelection(IReadOnlyList<ElementSelection> selectedItems)
	{
		// Tags are cleared from the old selection before the new one is tagged, so elements that
		// left the selection stop carrying an identifier.
		foreach (var item in _currentlySelectedElements)
		{
			SelectionUpdateHandler.ClearHotDesignSelectedElementIdentifier(item.Element);
		}

		_currentlySelectedElements = selectedItems;

		foreach (var element in selectedItems)
		{
			SelectionUpdateHandler.SetHotDesignSelectedElementIdentifier(element.Element, element.Identifier);
		}
	}

	private void UpdateSelectedItem(ElementIdentifier identifier, FrameworkElement element)
	{
		var previousSelection = _currentlySelectedElements.FirstOrDefault(e => e.Identifier == identifier);
		// Acts only when the identifier was selected and now maps to a different element instance.
		// If the new element yields no identifier, the old entry is removed without a replacement.
		if (previousSelection is not null && previousSelection.Element != element)
		{
			_appInfoProvider.RemoveFromSelection(s => s.Equals(previousSelection));

			if (element.TryToElementIdentifier(out var newIdentifier))
			{
				var newSelection = ElementSelection.Create(element, newIdentifier, previousSelection.SubSelection);
				_appInfoProvider.AddToSelection(false, [newSelection]);
			}
		}
	}
}
