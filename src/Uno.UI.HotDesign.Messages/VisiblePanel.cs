/*
 * Bit flags for the shown panels; All combines Toolbox, Elements and Properties.
 */
namespace Uno.UI.HotDesign.Messages;

[Flags]
internal enum VisiblePanel
{
	None = 0,
	Toolbox = 1 << 0,
	Elements = 1 << 1,
	Properties = 1 << 2,
	Tree = Elements,
	PropertyGrid = Properties,
	All = Toolbox | Elements | Properties,
}
