// Stand-in for Uno Platform's Windows.System.VirtualKeyHelper, written from the calls in src/.
// The modifier keys held down are the ones whoever drives the keyboard says (no real input here).
namespace Windows.System;

public static class VirtualKeyHelper
{
	/// <summary>The modifier of the platform's shortcuts: Command on macOS, Control elsewhere.</summary>
	public static VirtualKeyModifiers ShortcutKey => OperatingSystem.IsMacOS() ? VirtualKeyModifiers.Windows : VirtualKeyModifiers.Control;

	internal static VirtualKeyModifiers ModifiersDown { get; set; }

	public static bool IsShortcutKeyDown() => ModifiersDown.HasFlag(ShortcutKey);

	public static bool IsShiftKeyDown() => ModifiersDown.HasFlag(VirtualKeyModifiers.Shift);
}
