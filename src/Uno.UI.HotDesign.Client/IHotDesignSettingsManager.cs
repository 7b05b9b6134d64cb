using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client;

/// <summary>Reads and saves the user's settings; <see cref="Current"/> is a snapshot of them.</summary>
internal interface IHotDesignSettingsManager
{
	IHotDesignSettings Current { get; }

	bool ShowToolingInApp { get; set; }

	bool AgentMode { get; set; }

	VisiblePanel VisiblePanels { get; set; }

	bool? HotDesignActive { get; set; }

	bool FirstLaunchPromptDismissed { get; set; }

	UIDesignSettings GetDesignSettings(string editorKey);

	void SetDesignSettings(string editorKey, UIDesignSettings settings);
}
