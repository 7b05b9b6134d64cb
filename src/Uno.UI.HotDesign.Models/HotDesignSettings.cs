using System.Drawing;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Models;

/// <summary>The user's Hot Design settings, as stored between sessions.</summary>
internal sealed record HotDesignSettings(
	bool ShowToolingInApp,
	bool AgentMode,
	VisiblePanel VisiblePanels,
	Size CustomDesignSize,
	bool? HotDesignActive,
	bool FirstLaunchPromptDismissed) : IHotDesignSettings;

/// <summary>The canvas size and zoom saved for an editor.</summary>
internal sealed record UIDesignSettings(double Width, double Height, bool AutoFit, double ZoomPercentage);
