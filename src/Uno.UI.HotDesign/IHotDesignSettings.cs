/*
 * A read-only view of the designer's settings; whatever implements it decides where the values
 * come from.
 */
using System.Drawing;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign;

internal interface IHotDesignSettings
{
	bool ShowToolingInApp { get; }

	bool AgentMode { get; }

	VisiblePanel VisiblePanels { get; }

	Size CustomDesignSize { get; }

	bool FirstLaunchPromptDismissed { get; }
}
