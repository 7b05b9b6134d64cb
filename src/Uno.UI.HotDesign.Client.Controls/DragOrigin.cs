namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>Where an element being dragged on the canvas comes from.</summary>
internal enum DragOrigin
{
	Toolbox,
	Layout,
	Slot,
}
