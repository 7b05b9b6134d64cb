/*
 * Requests the toolbox entries; the response returns them with a ToolboxTemplates flag.
 */
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

internal sealed record ToolboxItemsRequestMessage(bool RequestIsFromTool) : HotDesignMessage
{
	/// <summary>
	/// The parameterless form sets RequestIsFromTool to false.
	/// </summary>
	public ToolboxItemsRequestMessage() : this(false)
	{
	}
}

internal sealed record ToolboxItemsResponseMessage(bool ToolboxTemplates, ToolboxItem[] Items) : HotDesignMessage;
