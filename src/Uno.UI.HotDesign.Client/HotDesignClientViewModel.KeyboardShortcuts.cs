using Uno.UI.HotDesign.Messages;
using Windows.System;

namespace Uno.UI.HotDesign.Client;

internal sealed partial class HotDesignClientViewModel
{
	/// <summary>
	/// Declared as typed constants so they can stand in the constant patterns of the switch below.
	/// </summary>
	private const VirtualKey OemPlus = (VirtualKey)187;
	private const VirtualKey OemMinus = (VirtualKey)189;

	/// <summary>
	/// Applies a keyboard shortcut of the designer (HotDesignClientHost.RegisterKeyboardHandlers). With the shortcut key: Z undoes and Y redoes
	/// the last change of the history, 0 fits the app to the canvas, 1, 2 and 3 zoom to 100, 200 and 300%, 9 switches the auto fit, plus and
	/// minus zoom in and out (the zoom menu's commands); with the shortcut key and Shift: Z redoes, A shows or hides all the panels, T, E and P
	/// the toolbox, elements and properties panels, D switches the design mode, 0 and 1 size the app to the window and to the canvas.
	/// Shift+Enter selects the parents of the selection; Delete deletes it.
	/// </summary>
	internal async Task ApplyKeyboardShortcut(VirtualKey key, bool isShortcutKeyDown, bool isShiftDown, IReadOnlyList<ElementSelection> selection)
	{
		// The first matching case wins. If a case's `when` guard fails, matching goes on to later
		// cases, and if none matches the key does nothing. For example, Ctrl+Z with an empty
		// revert stack does nothing.
		switch (key, isShortcutKeyDown, isShiftDown)
		{
			// Only peeks at the stack. The message carries the entry's identifier, and this method
			// never pops the stack.
			case (VirtualKey.Z, true, false) when _changeHistory.RevertStack.TryPeek(out var last):
				_brokerRegistration.SendMessage(new ApplyChangesFromHistoryMessage(last.RevertIdentifier, IsRevert: true));
				break;
			// The guard covers both alternatives of the `or` pattern, so Ctrl+Y and Ctrl+Shift+Z
			// both need a restorable entry.
			case (VirtualKey.Y, true, false) or (VirtualKey.Z, true, true) when _changeHistory.RestoreStack.TryPeek(out var undone):
				_brokerRegistration.SendMessage(new ApplyChangesFromHistoryMessage(undone.RestoreIdentifier!, IsRevert: false));
				break;
			case (VirtualKey.Number0 or VirtualKey.NumberPad0, true, false):
				await UpdateDesigner(new(_currentEditorKeyString, AutoFit: true));
				break;
			case (VirtualKey.Number1 or VirtualKey.NumberPad1, true, false):
				await ZoomTo(100);
				break;
			case (VirtualKey.Number2 or VirtualKey.NumberPad2, true, false):
				await ZoomTo(200);
				break;
			case (VirtualKey.Number3 or VirtualKey.NumberPad3, true, false):
				await ZoomTo(300);
				break;
			case (OemPlus or VirtualKey.Add, true, false):
				await ZoomTo(_zoomManager.ZoomPercentage + 20);
				break;
			case (OemMinus or VirtualKey.Subtract, true, false):
				// Clamped at 0. For example, 10% gives 0 rather than -10.
				await ZoomTo(Math.Max(0, _zoomManager.ZoomPercentage - 20));
				break;
			case (VirtualKey.Number9 or VirtualKey.NumberPad9, true, false):
				await UpdateDesigner(new(_currentEditorKeyString, AutoFit: !_zoomManager.AutoFit));
				break;
			case (VirtualKey.Number0 or VirtualKey.NumberPad0, true, true):
				await UpdateDesigner(new(_currentEditorKeyString, Width: _layoutManager.WindowSize.Width, Height: _layoutManager.WindowSize.Height, AutoFit: _zoomManager.AutoFit));
				break;
			case (VirtualKey.Number1 or VirtualKey.NumberPad1, true, true):
				await UpdateDesigner(new(_currentEditorKeyString, Width: _zoomManager.ClippedViewportSize.Width, Height: _zoomManager.ClippedViewportSize.Height, AutoFit: _zoomManager.AutoFit));
				break;
			// Matches only without the shortcut key. A selection with no parent selection falls
			// back to its visual parent, and entries with neither are dropped by OfType.
			case (VirtualKey.Enter, false, true):
				_brokerRegistration.SendMessage(new SelectElementsMessage(true, [.. selection
					.Select(selected => selected.GetParentSelection()?.ToElementIdentifierWithPath() ?? (selected.Element.Parent as FrameworkElement)?.ToElementIdentifier())
					.OfType<ElementIdentifierWithPath>()]));
				break;
			case (VirtualKey.Delete, false, false):
				// Iterates a copy and sends one delete message per selected element.
				foreach (var selected in selection.ToArray())
				{
					_brokerRegistration.SendMessage(new DeleteElementMessage(selected.ToElementIdentifierWithPath()));
				}
				break;
			case (VirtualKey.D, true, true):
				ToggleDesignMode();
				break;
			case (VirtualKey.A, true, true):
				// Any partial set of panels becomes All; only exactly All becomes None.
				VisiblePanels = VisiblePanels == VisiblePanel.All ? VisiblePanel.None : VisiblePanel.All;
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
	}

	/// <summary>
	/// XOR flips the one flag and leaves the others. A null value counts as None.
	/// </summary>
	private void TogglePanel(VisiblePanel panel) => VisiblePanels = (VisiblePanels ?? VisiblePanel.None) ^ panel;

	/// <summary>Zooms to <paramref name="percentage"/>, out of auto fit (as the zoom menu does).</summary>
	private Task ZoomTo(double percentage) => UpdateDesigner(new(_currentEditorKeyString, AutoFit: false, Zoom: percentage));
}
