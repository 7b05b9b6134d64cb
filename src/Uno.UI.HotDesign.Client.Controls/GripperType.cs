/*
 * Flag values for resize grippers, where each side combines its own bit, an axis bit (Horizontal
 * or Vertical) and a group bit (Padding, Margin or Spacing). For example, PaddingLeft = 1 + 8192 +
 * 16 = 8209, so ANDing it with Horizontal or with Padding gives a non-zero result.
 */
using System;

namespace Uno.UI.HotDesign.Client.Controls;

[Flags]
internal enum GripperType
{
	None = 0,
	Padding = 1 << 4,
	PaddingLeft = 1 << 0 | 1 << 13 | Padding,
	PaddingTop = 1 << 1 | 1 << 14 | Padding,
	PaddingRight = 1 << 2 | 1 << 13 | Padding,
	PaddingBottom = 1 << 3 | 1 << 14 | Padding,
	Margin = 1 << 9,
	MarginLeft = 1 << 5 | 1 << 13 | Margin,
	MarginTop = 1 << 6 | 1 << 14 | Margin,
	MarginRight = 1 << 7 | 1 << 13 | Margin,
	MarginBottom = 1 << 8 | 1 << 14 | Margin,
	Spacing = 1 << 12,
	SpacingHorizontal = 1 << 10 | 1 << 13 | Spacing,
	SpacingVertical = 1 << 11 | 1 << 14 | Spacing,
	Horizontal = 1 << 13,
	Vertical = 1 << 14
}
