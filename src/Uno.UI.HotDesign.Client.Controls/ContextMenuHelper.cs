/*
 * Adds menu items in a fixed order, each wired to send one prebuilt message through the broker on
 * click. Flags pick the items, and showAll adds every flagged item regardless of its flag.
 */
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>Fills the context menu of an element of the canvas with the actions that apply to it; each sends its message.</summary>
internal static class ContextMenuHelper
{
	/// <summary>
	/// The containers offered under "Add parent", in menu order.
	/// </summary>
	private static readonly PropertyName[] _parents = [nameof(Grid), nameof(StackPanel), nameof(Border)];

	/// <returns>Whether an item was added.</returns>
	public static bool TryPopulateContextMenu(
		IMessageBrokerRegistration broker,
		MenuFlyout menu,
		Style? itemStyle,
		Style? subItemStyle,
		string elementName,
		ElementIdentifier? elementId,
		ElementIdentifier? parentId,
		bool canDelete,
		bool canAddParent,
		bool canSelectParent,
		bool canToggleVisibility,
		ElementIdentifierWithPath? templateToEdit,
		bool canEditComponent,
		bool showAll)
	{
		// A null or invalid element id adds nothing and returns false.
		if (elementId is not { IsValid: true } id)
		{
			return false;
		}

		void Add(string text, IHotDesignMessage message) => menu.Items.Add(Item(text, message, itemStyle, broker));

		if (canEditComponent || showAll)
		{
			// showAll forces this item even when the element cannot be edited as a component.
			Add($"Edit {elementName}", new EditUserControlMessage(id));
		}
		// Not covered by showAll: shown only when a template is given.
		if (templateToEdit is not null)
		{
			Add("Edit template", new EditTemplateMessage(templateToEdit));
		}
		// showAll does not bypass the parent check: a null or invalid parent id hides this item.
		if ((canSelectParent || showAll) && parentId is { IsValid: true })
		{
			Add("Select parent", new SelectElementsMessage(true, parentId));
		}
		if (canAddParent || showAll)
		{
			var addParent = new MenuFlyoutSubItem { Text = "Add parent", Style = subItemStyle };
			foreach (var parent in _parents)
			{
				// One sub-item per container, each carrying its own message with the element id
				// and that container.
				addParent.Items.Add(Item(parent.Name, new AddParentToElementMessage(id, parent), itemStyle, broker));
			}
			menu.Items.Add(addParent);
		}
		if (canToggleVisibility || showAll)
		{
			Add("Toggle visibility", new ToggleVisibilityMessage(id));
		}
		if (canDelete || showAll)
		{
			Add("Delete", new DeleteElementMessage(id));
		}

		return menu.Items.Count > 0;
	}

	private static MenuFlyoutItem Item(string text, IHotDesignMessage message, Style? style, IMessageBrokerRegistration broker)
	{
		var item = new MenuFlyoutItem { Text = text, Style = style };
		// The message is built once when the menu is filled, so every click sends that same
		// instance.
		item.Click += (_, _) => broker.SendMessage(message);
		return item;
	}
}
