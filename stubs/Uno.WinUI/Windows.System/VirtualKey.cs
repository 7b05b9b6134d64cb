// Stand-in for Uno Platform's keyboard key codes (Windows.System.VirtualKey, VirtualKeyModifiers), written from the calls in src/.
namespace Windows.System;

public enum VirtualKey
{
	None = 0,
	Enter = 13,
	Shift = 16,
	Control = 17,
	Delete = 46,
	Number0 = 48, Number1, Number2, Number3, Number4, Number5, Number6, Number7, Number8, Number9,
	A = 65, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
	LeftWindows = 91,
	NumberPad0 = 96, NumberPad1, NumberPad2, NumberPad3, NumberPad4, NumberPad5, NumberPad6, NumberPad7, NumberPad8, NumberPad9,
	Add = 107,
	Subtract = 109,
}

[Flags]
public enum VirtualKeyModifiers
{
	None = 0,
	Control = 1,
	Menu = 2,
	Shift = 4,
	Windows = 8,
}
