using Microsoft.Extensions.Logging;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Messages;

// Messages between the designer, its tool windows (in the app or in the IDE) and the dev server.

internal sealed record HotDesignToolingRequestMessage(ToolingOption Option) : HotDesignMessage
{
	public static HotDesignToolingRequestMessage InApp => new(ToolingOption.InApp);

	public static HotDesignToolingRequestMessage External => new(ToolingOption.External);

	public static HotDesignToolingRequestMessage HotDesignInactive => new(ToolingOption.None);
}

internal sealed record HotDesignToolingResponseMessage(ToolingOption Option) : HotDesignMessage
{
	public static HotDesignToolingResponseMessage InApp => new(ToolingOption.InApp);

	public static HotDesignToolingResponseMessage External => new(ToolingOption.External);

	public static HotDesignToolingResponseMessage HotDesignInactive => new(ToolingOption.Off);
}

/// <summary>Which tool windows are shown; null leaves one unchanged.</summary>
internal sealed record ToolWindowMessage(bool? DesignMode, bool? ToolboxVisible, bool? ElementsVisible, bool? PropertiesVisible, bool? AgentMode) : HotDesignMessage;

/// <summary>Asks the designer to change its canvas (theme, size, zoom); null leaves a value unchanged.</summary>
internal sealed record DesignerRequestMessage(
	string SettingsKey,
	bool? IsDark = null,
	double? Width = null,
	double? Height = null,
	bool? AutoFit = null,
	bool? IsFormFactorVisible = null,
	double? Zoom = null,
	double? MaxZoomLevelPercent = null,
	double? MinZoomLevelPercent = null,
	double? WindowWidth = null,
	double? WindowHeight = null,
	double? CanvasWidth = null,
	double? CanvasHeight = null) : HotDesignMessage;

/// <summary>The state of the designer canvas.</summary>
internal sealed record DesignerResponseMessage(
	string SettingsKey,
	bool? IsDark,
	double? Width,
	double? Height,
	bool? AutoFit,
	bool? IsFormFactorVisible,
	double? Zoom,
	double? MaxZoomLevelPercent,
	double? MinZoomLevelPercent,
	double? WindowWidth,
	double? WindowHeight,
	double? CanvasWidth,
	double? CanvasHeight) : HotDesignMessage;

/// <summary>A tool window announces itself; it gets the features and settings, then the data it shows.</summary>
internal sealed record RegisterToolRequestMessage(Guid MessageId, Tools Tool) : HotDesignMessage;

internal sealed record RegisterToolResponseMessage(Guid MessageId, ApplicationFeatures Features, HotDesignSettings Settings) : HotDesignMessage;

/// <summary>Asks the IDE to show the external tool windows for this app.</summary>
internal sealed record ExternalToolingMessage(string AppInstanceId, LogLevel LogLevel, bool IsDarkMode, bool IsAgentMode) : HotDesignMessage;

internal sealed record CloseExternalToolingMessage : HotDesignMessage;

internal sealed record DismissFirstLaunchPromptMessage : HotDesignMessage;

internal sealed record LaunchAuthenticationPortalMessage : HotDesignMessage;

internal sealed record LaunchWebsiteMessage(string Url) : HotDesignMessage;

internal sealed record HotDesignSettingsChangedMessage(HotDesignSettings Settings) : HotDesignMessage;

internal sealed record AppFeaturesChangedMessage(ApplicationFeatures Features) : HotDesignMessage;

/// <summary>Asks the dev server for the licence status.</summary>
internal sealed record LicenseRequestMessage : HotDesignMessage;

/// <summary>The licence status, from the dev server (with the licence token when there is a licence).</summary>
internal sealed record LicenseResponseMessage(HotDesignStatus Status, int TrialDaysLeft, string? LicenseToken) : HotDesignMessage;

/// <summary>A notification for the user.</summary>
internal sealed record UserInformationMessage(string Message, MessageInformationLevel Level) : HotDesignMessage
{
	public static UserInformationMessage Empty => new(string.Empty, MessageInformationLevel.Information);
}
