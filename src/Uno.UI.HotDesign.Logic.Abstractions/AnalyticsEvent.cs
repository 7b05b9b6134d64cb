/*
 * Names the usage events the designer reports. Each static property builds a new record whose
 * EventName is the property's own name through nameof, so renaming a property changes the name
 * sent. Properties starts null, and AnalyticsService.TrackEvent adds properties with a with-copy
 * only when some are passed. Being a HotDesignMessage, an event goes through the broker like any
 * other message. Its routed Name is therefore the type name AnalyticsEvent, while EventName tells
 * the events apart.
 */
namespace Uno.UI.HotDesign.Logic.Abstractions;

/// <summary>A usage event, handed to the dev server through the broker (it is itself a message).</summary>
internal sealed record AnalyticsEvent(string EventName, IReadOnlyDictionary<string, string>? Properties = null) : Messages.HotDesignMessage
{
	/// <summary>
	/// Expression-bodied, so every read yields a fresh instance: setting SenderId on one read, or
	/// copying it, never touches another.
	/// </summary>
	public static AnalyticsEvent SessionStarted => new(nameof(SessionStarted));
	public static AnalyticsEvent SessionEnded => new(nameof(SessionEnded));
	public static AnalyticsEvent TooltipUsed => new(nameof(TooltipUsed));
	public static AnalyticsEvent LaunchStudioAppClicked => new(nameof(LaunchStudioAppClicked));
	public static AnalyticsEvent OpenDesignMode => new(nameof(OpenDesignMode));
	public static AnalyticsEvent OpenNormalMode => new(nameof(OpenNormalMode));
	public static AnalyticsEvent DraggedElement => new(nameof(DraggedElement));
	public static AnalyticsEvent NothingFoundWithFilteringForXamlUpdate => new(nameof(NothingFoundWithFilteringForXamlUpdate));
	public static AnalyticsEvent DisplayInterstitialOverlay => new(nameof(DisplayInterstitialOverlay));
	public static AnalyticsEvent DisplayInterstitialOverlayComplete => new(nameof(DisplayInterstitialOverlayComplete));
	public static AnalyticsEvent HotDesignSettingsEnabled => new(nameof(HotDesignSettingsEnabled));
	public static AnalyticsEvent HotDesignSettingsDisabled => new(nameof(HotDesignSettingsDisabled));
	public static AnalyticsEvent HotDesignContentSizeChanged => new(nameof(HotDesignContentSizeChanged));
	public static AnalyticsEvent HotDesignZoomLevelChanged => new(nameof(HotDesignZoomLevelChanged));
	public static AnalyticsEvent HotDesignZoomAutoFitChanged => new(nameof(HotDesignZoomAutoFitChanged));
	public static AnalyticsEvent HotDesignFormFactorChanged => new(nameof(HotDesignFormFactorChanged));
	public static AnalyticsEvent HotDesignThemeChanged => new(nameof(HotDesignThemeChanged));
	public static AnalyticsEvent FlyoutComponentOpened => new(nameof(FlyoutComponentOpened));
	public static AnalyticsEvent FlyoutComponentClosed => new(nameof(FlyoutComponentClosed));
	/// <summary>
	/// The underscore stays in the name sent, so EventName is XamlGeneration_Phase.
	/// </summary>
	public static AnalyticsEvent XamlGeneration_Phase => new(nameof(XamlGeneration_Phase));
	public static AnalyticsEvent HotDesignTrialStartHotDesign => new(nameof(HotDesignTrialStartHotDesign));
	public static AnalyticsEvent HotDesignTrialExpired => new(nameof(HotDesignTrialExpired));
	public static AnalyticsEvent HotDesignNoLicenseStartHotDesign => new(nameof(HotDesignNoLicenseStartHotDesign));
	public static AnalyticsEvent HotDesignRegisteredButNoLicenseStartHotDesign => new(nameof(HotDesignRegisteredButNoLicenseStartHotDesign));
	public static AnalyticsEvent HotDesignNotAvailableStartHotDesign => new(nameof(HotDesignNotAvailableStartHotDesign));
	/// <summary>
	/// BaseRevertibleMessage.ToAnalyticsEvent builds events the same way from a message's type
	/// name, outside this list.
	/// </summary>
	public static AnalyticsEvent NotInstalledDownloadExtensions => new(nameof(NotInstalledDownloadExtensions));
}
