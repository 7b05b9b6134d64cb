// Stand-in for Uno Platform's keyboard state (Microsoft.UI.Input.InputKeyboardSource, Windows.UI.Core.CoreVirtualKeyStates),
// written from the calls in src/. There is no keyboard here: no key is ever down.
using Windows.System;
using Windows.UI.Core;

namespace Microsoft.UI.Input
{
	public static class InputKeyboardSource
	{
		public static CoreVirtualKeyStates GetKeyStateForCurrentThread(VirtualKey virtualKey) => CoreVirtualKeyStates.None;
	}
}

namespace Windows.UI.Core
{
	[Flags]
	public enum CoreVirtualKeyStates
	{
		None = 0,
		Down = 1,
		Locked = 2,
	}
}
