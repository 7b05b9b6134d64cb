using Microsoft.UI.Input;
using Windows.System;
using Windows.UI.Core;

namespace Uno.UI.HotDesign.Client;

/// <summary>The keyboard as the designer's shortcuts see it: the shortcut key is Command on macOS, Control elsewhere.</summary>
internal static class VirtualKeyHelper
{
	public static VirtualKeyModifiers ShortcutKey { get; } = OperatingSystem.IsMacOS() ? VirtualKeyModifiers.Windows : VirtualKeyModifiers.Control;

	public static bool IsShortcutKeyDown() => IsDown(OperatingSystem.IsMacOS() ? VirtualKey.LeftWindows : VirtualKey.Control);

	public static bool IsShiftKeyDown() => IsDown(VirtualKey.Shift);

	private static bool IsDown(VirtualKey key) => InputKeyboardSource.GetKeyStateForCurrentThread(key).HasFlag(CoreVirtualKeyStates.Down);
}
