using Uno.UI.HotDesign.Messages;
using Windows.System;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class HotDesignClientViewModel
{
	/// <summary>
	/// Applies a keyboard shortcut of the designer: Delete deletes the selection; with the shortcut key and Shift, D toggles the design mode,
	/// A the agent mode, and T, E and P the toolbox, elements and properties panels. (Undo, redo and zoom shortcuts: issue "undo".)
	/// </summary>
	internal Task ApplyKeyboardShortcut(VirtualKey key, bool isShortcutKeyDown, bool isShiftDown, IReadOnlyList<ElementSelection> selection)
	{
		switch (key, isShortcutKeyDown, isShiftDown)
		{
			case (VirtualKey.Delete, false, false):
				foreach (var selected in selection)
				{
					_brokerRegistration.SendMessage(new DeleteElementMessage(selected.ToElementIdentifierWithPath()));
				}
				break;
			case (VirtualKey.D, true, true):
				ToggleDesignMode();
				break;
			case (VirtualKey.A, true, true):
				TryChangeIsAgentMode(!IsAgentMode);
				break;
			case (VirtualKey.T, true, true):
				TogglePanel(VisiblePanel.Toolbox);
				break;
			case (VirtualKey.E, true, true):
				TogglePanel(VisiblePanel.Elements);
				break;
			case (VirtualKey.P, true, true):
				TogglePanel(VisiblePanel.Properties);
				break;
		}
		return Task.CompletedTask;
	}

	private void TogglePanel(VisiblePanel panel) => VisiblePanels = (VisiblePanels ?? VisiblePanel.None) ^ panel;
}
