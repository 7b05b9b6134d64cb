/*
 * The tool windows a RegisterToolRequestMessage can announce itself as.
 */
namespace Uno.UI.HotDesign.Messages;

internal enum Tools
{
	Toolbox,
	HierarchyEditor,
	PropertyGrid,
	StoryEditor,
	ContextPanelController,
	ShellToolbarMenu,
	ShellControlPanel,
}
