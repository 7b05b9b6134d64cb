/*
 * Choices for placing a zoom control's scroll bars.
 */
namespace Uno.UI.HotDesign.Client.Controls;

public enum ZoomContentControlScrollBarLayout
{
	BottomRight,
	BottomRightWithMirrorSpacing,
	Overlay
}
