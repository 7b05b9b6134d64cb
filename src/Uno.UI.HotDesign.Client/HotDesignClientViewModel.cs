/*
 * View model for the Hot Design client shell. It holds observable UI state (side column widths,
 * open panels, app and overlay modes, agent chat flags, notifications) and derives many visibility
 * booleans from it. It also keeps the app's content size and zoom in step with a designer through
 * one message broker registration. Requests from the designer enter through UpdateDesigner. Local
 * window, content and zoom events reach ApplicationChanged, which answers with a
 * DesignerResponseMessage unless the _isUpdatingFromDesignerMessage or _isInitializeLayout guard
 * is set. InitializeLayout and ChangeDesignerLayout load saved settings under the
 * _isInitializeLayout guard, keyed by _currentEditorKeyString or by "ShellControlPanel" when that
 * key is empty.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Uno.Toolkit.UI;
using Uno.Extensions;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Registrations;
using Uno.UI.RemoteControl;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Core.Controls;
using Uno.UI.HotDesign.Client.Controls;
using Uno.UI.Xaml;
using System.Numerics;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client;

[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class HotDesignClientViewModel : ObservableObject, IDisposable, ITemplateUpdater
{
	/// <summary>
	/// Starting values of LeftSideWidth and RightSideWidth.
	/// </summary>
	private const double DefaultLeftSideColumnWidth = 240d;
	private const double DefaultRightSideColumnWidth = 375d;

	private readonly IHotDesignSettingsManager _settingsManager;
	private readonly IAppInfoProvider _appInfoProvider;
	private readonly IAnalyticsService _analytics;
	private readonly IApplicationLayoutManager _layoutManager;
	private readonly IZoomManager _zoomManager;
	/// <summary>
	/// Created in the constructor under a fixed sender name and handed to most child view models,
	/// so they all send through this one registration; Dispose releases it.
	/// </summary>
	private readonly IMessageBrokerRegistration _brokerRegistration;
	private readonly IHotDesignService _hotDesignService;
	private readonly IAppModeManager _appModeManager;
	private readonly IChangeHistoryService _changeHistory;

	[ObservableProperty]
	private IAppFeaturesProvider _appFeaturesProvider;

	/// <summary>
	/// Key for loading and saving design settings; when empty, settings go under
	/// "ShellControlPanel" and ShouldShowFormFactor treats the view as the shell. It is reset to
	/// empty when hot design turns off.
	/// </summary>
	private string _currentEditorKeyString = string.Empty;

	public event EventHandler? HotDesignActiveChanged;

	public event EventHandler? ToolWindowsChanged;

	public event EventHandler? AppModeChanged;

	public IAppModeManager AppModeManager => _appModeManager;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(NegativeLeftSideWidth), nameof(LeftSideWidthIsNarrow), nameof(LeftSideWidthIsNarrowest))]
	private double _leftSideWidth = DefaultLeftSideColumnWidth;
	/// <summary>
	/// Under 150 is narrowest and 150 up to under 200 is narrow, so at most one holds. For example,
	/// 180 gives narrow true and narrowest false; 120 gives narrowest true and narrow false.
	/// </summary>
	public bool LeftSideWidthIsNarrow => LeftSideWidth < 200 && !LeftSideWidthIsNarrowest;
	public bool LeftSideWidthIsNarrowest => LeftSideWidth < 150;
	/// <summary>
	/// Negation of LeftSideWidth, re-raised with it; the default 240 gives -240.
	/// </summary>
	public double NegativeLeftSideWidth => -LeftSideWidth;

	[ObservableProperty]
	private double _rightSideWidth = DefaultRightSideColumnWidth;

	[ObservableProperty]
	private double _extendedTitleBarHeight;

	/// <summary>
	/// Three states: null before any hot-reload XAML update, true while one runs, false once it
	/// completes. In the null state both derived properties are false.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(InterstitialOverlayVisible), nameof(InterstitialOverlayNotVisible))]
	private bool? _displayInterstitialOverlay;
	public bool InterstitialOverlayVisible => DisplayInterstitialOverlay == true;
	public bool InterstitialOverlayNotVisible => DisplayInterstitialOverlay == false;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(DesignModeInactive))]
	private bool _designMode = true;
	public bool DesignModeInactive => !DesignMode;

	/// <summary>
	/// Every derived property that reads HotDesignActive must be listed here to be re-raised; one
	/// left out would show a stale value in bindings.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(HotDesignNotActive), nameof(IsDeviceBorderVisible), nameof(HotDesignActiveInAppTooling), nameof(HotDesignActiveNoTooling), nameof(IsAdornersLayerVisible), nameof(AgentNotificationVisible), nameof(IsAgentModeOverlayActive), nameof(IsAgentChatActive), nameof(IsAgentChatInactive))]
	private bool _hotDesignActive;

	[ObservableProperty]
	private bool _isReverting;

	[ObservableProperty]
	private bool _isRestoring;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(AgentNotificationVisible))]
	private bool _isGenerating;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(HasAgentPreview))]
	private Guid? _previewThreadId;
	public bool AgentNotificationVisible => HotDesignActive && ShowsToolsInApp && IsAgentChatInactive && KeepAgentNotificationOpen;
	/// <summary>
	/// Set when generation starts, cleared when hot design turns off or when agent mode is entered
	/// while not generating. It raises no notification of its own, so AgentNotificationVisible
	/// refreshes only when one of the properties that list it changes.
	/// </summary>
	private bool KeepAgentNotificationOpen { get; set; } = false;
	/// <summary>
	/// An empty Guid counts as no preview, the same as null.
	/// </summary>
	public bool HasAgentPreview => PreviewThreadId is { } previewThreadId && previewThreadId != Guid.Empty;

	/// <summary>
	/// Value 1 selects design editing; any other value, including null, counts as application
	/// editing.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(EditApplicationMode), nameof(EditDesignMode), nameof(IsAppToolBoxVisible), nameof(IsDesignToolBoxVisible), nameof(IsAdornersLayerVisible), nameof(IsDeviceBorderVisible))]
	private int? _selectedAppMode = 0;
	public bool EditApplicationMode => !EditDesignMode;
	public bool EditDesignMode => SelectedAppMode == 1;

	public bool IsAdornersLayerVisible => HotDesignActiveInAppTooling && !IsStoryMode && !IsAgentMode;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsInPlaceMode), nameof(IsTemplateMode), nameof(IsDefaultMode), nameof(IsStoryMode), nameof(IsAppToolBoxVisible), nameof(IsDesignToolBoxVisible), nameof(IsDeviceBorderVisible), nameof(IsAdornersLayerVisible), nameof(IsStoryIntroVisible), nameof(IsStoryIntroCollapsed))]
	private OverlayMode _overlayMode = OverlayMode.Default;

	/// <summary>
	/// InPlace is tested as a flag, so combined values containing it count as in-place, while
	/// Template, Default and Story need an exact match.
	/// </summary>
	public bool IsInPlaceMode => OverlayMode.HasFlag(OverlayMode.InPlace);
	public bool IsTemplateMode => OverlayMode == OverlayMode.Template;
	public bool IsDefaultMode => OverlayMode == OverlayMode.Default;
	public bool IsStoryMode => OverlayMode == OverlayMode.Story;

	public bool HotDesignActiveInAppTooling => HotDesignActive && ShowsToolsInApp;
	public bool HotDesignActiveNoTooling => HotDesignActive && !ShowsToolsInApp;

	/// <summary>
	/// Application editing gives true, and so does design editing outside Story. Only design
	/// editing in the Story overlay gives false, which is the one case where IsDesignToolBoxVisible
	/// is true.
	/// </summary>
	public bool IsAppToolBoxVisible => EditApplicationMode || (EditDesignMode && !IsStoryMode);
	public bool IsDesignToolBoxVisible => !IsAppToolBoxVisible;

	[ObservableProperty]
	private bool _isOpenNotificationViewTeachingTip;

	[ObservableProperty]
	private string? _notificationViewText;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsNotificationViewCriticalMessage), nameof(IsNotificationViewSuccessMessage))]
	private NotificationViewType? _chatNotificationViewType;

	/// <summary>
	/// Seeded from settings in the constructor by writing the field, so OnShowsToolsInAppChanged
	/// does not run then. Later changes are persisted by that hook.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(HotDesignActiveInAppTooling), nameof(HotDesignActiveNoTooling), nameof(IsDeviceBorderVisible), nameof(AgentNotificationVisible), nameof(IsAgentChatActive), nameof(IsAgentChatInactive), nameof(IsAdornersLayerVisible))]
	bool _showsToolsInApp;

	/// <summary>
	/// While true, ApplicationChanged ignores layout and zoom events, so applying saved dimensions
	/// does not send intermediate states to the designer.
	/// </summary>
	bool _isInitializeLayout = false;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsStoryIntroVisible), nameof(IsStoryIntroCollapsed))]
	private bool? _storyIntroIsVisible;

	[ObservableProperty]
	private object? _contentDataContext;

	[ObservableProperty]
	private HotDesignIntroViewModel _hotDesignIntroViewModel;

	/// <summary>
	/// True only inside UpdateDesigner's try block; it keeps ApplicationChanged from echoing
	/// changes that the designer itself requested.
	/// </summary>
	bool _isUpdatingFromDesignerMessage = false;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsNotificationHidden), nameof(IsNotificationVisible))]
	private bool? _displayNotification;

	[ObservableProperty]
	private string _notificationMessage = string.Empty;

	/// <summary>
	/// Flags of the open tool panels; null until loaded from settings.
	/// </summary>
	[ObservableProperty, NotifyPropertyChangedFor(nameof(ToolboxVisible), nameof(ElementsVisible), nameof(PropertiesVisible), nameof(PropertiesHidden), nameof(IsAgentChatActive), nameof(ToolboxOnlyVisible), nameof(TreeOnlyVisible), nameof(RightSideToolsHidden), nameof(RightSideToolsVisible), nameof(BothLeftSideVisible), nameof(LeftSideToolsHidden), nameof(LeftSideToolsVisible))]
	private VisiblePanel? _visiblePanels;

	internal HotDesignClientViewModel(
		IAppFeaturesProvider appFeaturesProvider,
		IHotDesignSettingsManager settingsManager,
		IAnalyticsService analytics,
		IApplicationLayoutManager layoutManager,
		IZoomManager zoomManager,
		IHotDesignService hotDesignService,
		IAppInfoProvider appInfoProvider,
		IAppUpdater appUpdater,
		IAppModeManager appModeManager,
		IXamlRootProvider xamlRootProvider,
		IChangeHistoryService changeHistory,
		IObjectDescriptor objectDescriptor,
		IHierarchyLogic hierarchyLogic,
		IToolboxItemsLogic toolboxItemsLogic)
	{
		_appFeaturesProvider = appFeaturesProvider;
		_settingsManager = settingsManager;
		_appInfoProvider = appInfoProvider;
		_analytics = analytics;
		_layoutManager = layoutManager;
		_zoomManager = zoomManager;
		// Every message sent by this class and by the child view models given this registration
		// goes through it.
		_brokerRegistration = MessageBroker.Register("HotDesignClient-Sender");
		_hotDesignService = hotDesignService;

		_showsToolsInApp = _settingsManager.Current.ShowToolingInApp;

		_appModeManager = appModeManager;
		_changeHistory = changeHistory;

		_appFeaturesProvider.FeaturesChanged += UpdateAppFeatures;

		// BreadcrumbViewModel and DesignerOverlayViewModel must exist before
		// ApplicationOverlaysViewModel, which is built from both.
		BreadcrumbViewModel = new(this);
		DesignerOverlayViewModel = new(analytics, appInfoProvider, appUpdater, _appFeaturesProvider, _appModeManager, _brokerRegistration, objectDescriptor, hierarchyLogic, toolboxItemsLogic);
		DataContextNavigationViewModel = new(_brokerRegistration);
		ApplicationOverlaysViewModel = new(BreadcrumbViewModel, DesignerOverlayViewModel);
		StoryEditorViewModel = new(_brokerRegistration);
		StoryInteractionOverlayViewModel = new(_brokerRegistration, _appModeManager);
		// Only the initial border visibility is copied here; later changes arrive through
		// OnIsDeviceBorderVisiblePropertyChanged.
		DeviceFrameViewModel = new DeviceFrameViewModel
		{
			IsDeviceBorderVisible = IsDeviceBorderVisible
		};

		HotDesignIntroViewModel = new(_brokerRegistration);
		// The intro treats this as a first launch until the prompt has been dismissed in saved
		// settings.
		HotDesignIntroViewModel.UpdateStatus(!_settingsManager.Current.FirstLaunchPromptDismissed, _hotDesignService.Status);

		PropertyChanged += OnIsDeviceBorderVisiblePropertyChanged;

		// The interstitial overlay goes true when a XAML update needing hot reload starts and
		// false when it completes, with an analytics event for each.
		changeHistory.UpdatingXamlRequiringHotReloadStarted += (_, _) =>
		{
			DisplayInterstitialOverlay = true;
			_analytics.TrackEvent(AnalyticsEvent.DisplayInterstitialOverlay);
		};

		changeHistory.UpdatingXamlRequiringHotReloadCompleted += (_, _) =>
		{
			DisplayInterstitialOverlay = false;
			_analytics.TrackEvent(AnalyticsEvent.DisplayInterstitialOverlayComplete);
		};

		// Window, content, zoom and viewport changes all lead to ApplicationChanged, which reports
		// the new layout to the designer.
		_layoutManager.WindowSizeChanged += ApplicationChanged;
		_layoutManager.ContentSizeChanged += ApplicationChanged;

		_zoomManager.ZoomLevelChanged += ApplicationChanged;
		_zoomManager.ContentSizeChanged += ApplicationChanged;
		_zoomManager.ViewportSizeChanged += ApplicationChanged;
		// IsDeviceBorderVisible reads _zoomManager.IsActive, which raises nothing on this object,
		// so the change is raised here by hand; the handler registered in the constructor then
		// forwards the value to DeviceFrameViewModel.
		_zoomManager.IsActiveChanged += (_, _) => OnPropertyChanged(nameof(IsDeviceBorderVisible));
	}

	/// <summary>
	/// Keeps DeviceFrameViewModel's copy of the border flag in step each time this object raises
	/// IsDeviceBorderVisible.
	/// </summary>
	private void OnIsDeviceBorderVisiblePropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName == nameof(IsDeviceBorderVisible))
		{
			DeviceFrameViewModel.IsDeviceBorderVisible = IsDeviceBorderVisible;
		}
	}

	/// <summary>
	/// Stays silent while a designer request is being applied, during layout initialization, when
	/// the layout manager is not in resize mode, or while hot design is inactive. Otherwise it
	/// reports; a zoom change from mouse-wheel panning is sent as user-modified, so AutoFit is
	/// reported false.
	/// </summary>
	private void ApplicationChanged(object? sender, EventArgs e)
	{
		if (_isUpdatingFromDesignerMessage && !_zoomManager.AutoFit ||
			_isUpdatingFromDesignerMessage ||
			!_layoutManager.ResizeApplicationMode ||
			!HotDesignActive ||
			_isInitializeLayout)
		{
			return;
		}

		SendDesignerMessage(e is Uno.Toolkit.UI.ZoomContentControl.ZoomLevelChangedEventArgs { FromMouseWheelPanning: true });
	}

	/// <summary>
	/// Sends the full current layout and zoom snapshot under the current editor key, or nothing
	/// while hot design is inactive. AutoFit is reported false whenever didUserModifiedZoom is
	/// true, even if the zoom manager is still auto-fitting.
	/// </summary>
	public void SendDesignerMessage(bool didUserModifiedZoom = false)
	{
		if (!HotDesignActive) return;

		_brokerRegistration.SendMessage(new DesignerResponseMessage(
			_currentEditorKeyString,
			_layoutManager.IsDarkMode,
			_layoutManager.ContentSize.Width,
			_layoutManager.ContentSize.Height,
			!didUserModifiedZoom && _zoomManager.AutoFit,
			ShouldShowFormFactor(),
			_zoomManager.ZoomPercentage,
			_zoomManager.MaxZoomPercentage,
			_zoomManager.MinZoomPercentage,
			_layoutManager.WindowSize.Width,
			_layoutManager.WindowSize.Height,
			_zoomManager.ClippedViewportSize.Width,
			_zoomManager.ClippedViewportSize.Height));
	}

	/// <summary>
	/// In design editing, when the current story's content is a FrameworkElement, the form factor
	/// shows only if that content is a Page or derives from one. In every other case it shows only
	/// when no editor key is set.
	/// </summary>
	private bool ShouldShowFormFactor()
	{
		if (EditDesignMode && AppModeManager.StoryEditor.CurrentStory is Story { Content: FrameworkElement story })
		{
			return story.GetType().IsAssignableTo(typeof(Microsoft.UI.Xaml.Controls.Page));
		}
		return string.IsNullOrEmpty(_currentEditorKeyString);
	}

	public bool IsStoryIntroVisible => EditDesignMode && StoryIntroIsVisible == true;
	public bool IsStoryIntroCollapsed => EditDesignMode && StoryIntroIsVisible == false;
	/// <summary>
	/// Needs in-app tooling, no open template editor, an active zoom manager, and neither the
	/// in-place nor the Story overlay.
	/// </summary>
	public bool IsDeviceBorderVisible => HotDesignActiveInAppTooling && AppModeManager.CurrentEditorsManager.TemplateEditorsCount < 1 && !IsInPlaceMode && _zoomManager.IsActive && !IsStoryMode;
	public bool HotDesignNotActive => !HotDesignActive;

	public bool StoriesEnabled => AppFeaturesProvider.Current.HotDesignStories;

	public DataTemplateBreadcrumbViewModel BreadcrumbViewModel { get; }
	public DesignerOverlayViewModel DesignerOverlayViewModel { get; }
	public DataContextNavigationViewModel DataContextNavigationViewModel { get; }
	public ApplicationOverlaysViewModel ApplicationOverlaysViewModel { get; }
	public StoryEditorViewModel StoryEditorViewModel { get; }
	public StoryInteractionOverlayViewModel StoryInteractionOverlayViewModel { get; }
	public DeviceFrameViewModel DeviceFrameViewModel { get; }

	public void Dispose()
	{
		_brokerRegistration.Dispose();
	}

	/// <summary>
	/// Asks the receiver of the message to return to a parent template, removing editors from
	/// startIndexToRemove on; this method changes no local state.
	/// </summary>
	public void NavigateToEditorsIndex(Int32 startIndexToRemove)
	{
		_brokerRegistration.SendMessage(new ReturnParentTemplateRequestMessage(startIndexToRemove));
	}

	private void OnToolWindowsChanged()
	{
		ToolWindowsChanged?.Invoke(this, EventArgs.Empty);
	}

	[RelayCommand]
	private void ToggleDesignMode()
	{
		DesignMode = !DesignMode;
	}

	[RelayCommand]
	private void EditStoryComponent()
	{
		if (AppModeManager.StoryEditor.CurrentStory is Story { Content: object content } &&
			content.ToElementIdentifier() is { IsValid: true } id)
		{
			EditUserControlMessage message = new(id);
			_brokerRegistration.SendMessage(message);
		}
	}

	public bool InterstitialOverlayProgressRingAvailable => AppFeaturesProvider.Current.Lottie;
	public bool IsNotificationVisible => DisplayNotification == true;
	public bool IsNotificationHidden => DisplayNotification == false;

	/// <summary>
	/// Each call hides the prompt when its own delay ends, so with overlapping calls the first
	/// delay to finish hides whichever message is showing.
	/// </summary>
	public async Task ShowNotificationPrompt(string message, int duration = 2000)
	{
		NotificationMessage = message;
		DisplayNotification = true;
		await Task.Delay(duration);
		DisplayNotification = false;
	}

	#region Methods

	internal void Centralize()
	{
		_zoomManager.CenterContent();
	}

	/// <summary>
	/// Applies the dark mode, zoom limits, size and zoom from a designer request, then saves them.
	/// It sends a response only if the resulting state differs from the request.
	/// </summary>
	internal async Task UpdateDesigner(DesignerRequestMessage dm)
	{
		_isUpdatingFromDesignerMessage = true;
		double previousZoomPercentage = _zoomManager.ZoomPercentage;

		try
		{
			if (dm.IsDark is { } isDark)
				_layoutManager.IsDarkMode = isDark;

			// Re-raised so bindings that read in-app tooling refresh before the dimensions are
			// applied.
			OnPropertyChanged(nameof(HotDesignActiveInAppTooling));

			await _zoomManager.SetZoomLimits(dm.MinZoomLevelPercent, dm.MaxZoomLevelPercent);
			await UpdateDimensions(shouldUpdateZCC: true, dm.Width, dm.Height, dm.Zoom, dm.AutoFit);

			// The form factor is computed from the content size actually applied, which may differ
			// from the requested one.
			DeviceFrameViewModel.FormFactor = FormFactorOptionHelper.FormFactorFromDimensions(CurrentSettings.Width, CurrentSettings.Height);

			SaveUIDesignSettings();
		}
		finally
		{
			_isUpdatingFromDesignerMessage = false;
		}

		// Runs after the guard is cleared. If any resulting value differs from what was requested,
		// a response tells the designer the real state. A null IsDark always compares unequal to
		// the bool, so a request without IsDark always gets a response.
		if (dm.IsDark != _layoutManager.IsDarkMode ||
			dm.Width != _layoutManager.ContentSize.Width ||
			dm.Height != _layoutManager.ContentSize.Height ||
			dm.AutoFit != _zoomManager.AutoFit ||
			dm.Zoom != _zoomManager.ZoomPercentage ||
			dm.MinZoomLevelPercent != _zoomManager.MinZoomPercentage ||
			dm.MaxZoomLevelPercent != _zoomManager.MaxZoomPercentage ||
			dm.WindowWidth != _layoutManager.WindowSize.Width ||
			dm.WindowHeight != _layoutManager.WindowSize.Height ||
			dm.CanvasWidth != _zoomManager.ClippedViewportSize.Width ||
			dm.CanvasHeight != _zoomManager.ClippedViewportSize.Height)
		{
			SendDesignerMessage();
		}
	}

	/// <summary>
	/// Saves only with in-app tooling active and a positive content size, under the editor key or
	/// "ShellControlPanel".
	/// </summary>
	private void SaveUIDesignSettings()
	{
		if (!HotDesignActiveInAppTooling)
		{
			//
			// Don't save settings if the application is rendering
			// the app standalone, for obvious reasons.
			//
			return;
		}

		if (CurrentSettings.Width <= 0 || CurrentSettings.Height <= 0)
		{
			//
			// Don't save if the view was not initialized yet.
			//
			return;
		}

		if (!string.IsNullOrEmpty(_currentEditorKeyString))
		{
			_settingsManager.SetDesignSettings(_currentEditorKeyString, CurrentSettings);
		}
		else
		{
			_settingsManager.SetDesignSettings("ShellControlPanel", CurrentSettings);
		}
	}

	private void SaveVisiblePanelsSettings()
	{
		// A null VisiblePanels is not written, so the stored panels stay as they were.
		if (VisiblePanels is { } value)
			_settingsManager.VisiblePanels = value;
	}

	private void LoadVisiblePanelsSettings()
	{
		VisiblePanels = _settingsManager.Current.VisiblePanels;
	}

	private void SaveShowToolsInAppSettings()
	{
		_settingsManager.ShowToolingInApp = ShowsToolsInApp;
	}

	private void LoadShowsToolsInAppSettings()
	{
		// Assigning the property runs OnShowsToolsInAppChanged, which writes the same value
		// straight back to settings.
		ShowsToolsInApp = _settingsManager.Current.ShowToolingInApp;
	}

	private void LoadAgentModeSettings()
	{
		// Goes through TryChangeIsAgentMode, so a saved true is dropped when AIXamlGeneration is
		// off. OnIsAgentModeChanged then saves the effective value.
		TryChangeIsAgentMode(_settingsManager.Current.AgentMode);
	}

	private void SaveAgentModeSettings()
	{
		_settingsManager.AgentMode = IsAgentMode;
	}

	/// <summary>
	/// Loads the Settings from the Storage - saved designsettings for both, the application and the different designers
	/// </summary>
	/// <remarks>
	/// this force every Dimension of the Interface to Update to the value that was previously used
	/// </remarks>
	private async Task<bool> LoadUIDesignSettings(double? fallbackWidth = default, double? fallbackHeight = default, OverlayMode? overlayMode = null)
	{
		// The lookup key follows the same rule as SaveUIDesignSettings, so loading reads what
		// saving wrote.
		var settings = !string.IsNullOrEmpty(_currentEditorKeyString)
			? _settingsManager.GetDesignSettings(_currentEditorKeyString)
			: _settingsManager.GetDesignSettings("ShellControlPanel");

		// A stored size is used only when positive; otherwise the fallback is used. For example,
		// stored width 0 with fallback 400 gives 400. With no settings and no fallback the result
		// is null, and UpdateDimensions then skips resizing.
		var settingsWidth = settings != null && settings.Width > 0 ? settings.Width : fallbackWidth;
		var settingsHeight = settings != null && settings.Height > 0 ? settings.Height : fallbackHeight;
		var zoomPercentage = settings?.ZoomPercentage;
		// In the in-place overlay the saved zoom is dropped, so no explicit zoom from settings is
		// applied.
		if (overlayMode?.HasFlag(OverlayMode.InPlace) ?? false)
		{
			zoomPercentage = null;
		}

		DeviceFrameViewModel.FormFactor = FormFactorOptionHelper.FormFactorFromDimensions(settingsWidth, settingsHeight);

		// With no stored settings, autoFit is null, which UpdateDimensions turns into auto-fit on.
		await UpdateDimensions(shouldUpdateZCC: true, settingsWidth, settingsHeight, zoomPercentage, settings?.AutoFit);

		// Every path returns true.
		return true;
	}

	// Don't use MVVM Binding for this value this cause an Endless Loop
	public bool IsInitializingLayout
	{
		get { return _isInitializeLayout; }
		set { _isInitializeLayout = value; }
	}

	/// <summary>
	/// Layout UI depending Current ApplicationMode
	/// </summary>
	public async Task InitializeLayout()
	{
		// Steps follow in this order: the in-app tooling setting loads first because every later
		// step checks HotDesignActiveInAppTooling. Agent mode and panels are restored, resize mode
		// is set, and saved dimensions are applied. Then the guard is cleared and one message
		// carries the final state.
		_isInitializeLayout = true;

		LoadShowsToolsInAppSettings();
		await Task.Yield();

		if (HotDesignActiveInAppTooling)
		{
			LoadAgentModeSettings();
			LoadVisiblePanelsSettings();
		}
		await _layoutManager.SetResizeApplicationMode(HotDesignActiveInAppTooling);

		if (HotDesignActiveInAppTooling)
		{
			await LoadUIDesignSettings();
		}

		await Task.Yield();

		// Layout events raised while the guard was set were dropped, so the explicit send that
		// follows reports the state they would have reported.
		_isInitializeLayout = false;

		SendDesignerMessage(false);
	}

	#endregion

	#region Ux features settings

	/// <summary>
	/// Resizes the content when both sizes are positive and shouldUpdateZCC is set, then applies
	/// zoom and auto-fit. For example, 800 by 600 with zoom 150 and autoFit false resizes, requests
	/// selected element properties, hides the zoom content, sets 150 percent, shows it again, and
	/// finally sets auto-fit false, which is forced because the content was resized.
	/// </summary>
	private async Task UpdateDimensions(bool shouldUpdateZCC, double? contentWidth, double? contentHeight, double? zoomPercentage, bool? autoFit)
	{
		var resized = false;
		if (shouldUpdateZCC && contentWidth is { } w && w > 0 && contentHeight is { } h && h > 0)
		{
			resized = _layoutManager.SetContentSize(w, h);

			if (resized)
			{
				_brokerRegistration.SendMessage<SelectedElementPropertiesRequestMessage>();
			}
		}

		if (resized)
		{
			// We force no transition to not see the overlay intermediate state when resized
			_zoomManager.SetOpacity(0);
			await Task.Yield();
		}

		// An explicit zoom is applied only when autoFit is false; with null or true,
		// zoomPercentage is ignored.
		if (autoFit == false)
		{
			if (shouldUpdateZCC && zoomPercentage is { } value)
			{
				// A value of -1 asks the zoom manager to fit the content instead of setting a
				// percentage.
				if (value == -1)
				{
					await _zoomManager.ZoomToFit();
				}
				else
				{
					await _zoomManager.SetZoomPercentage(value);
				}
			}
		}

		if (resized)
		{
			_zoomManager.SetOpacity(1);
			await Task.Yield();
		}

		// We force the autofit if the ZCC was resized under the hood.
		if (_zoomManager.AutoFit != autoFit || resized)
		{
			// A null autoFit always compares unequal to the current bool, so it always reaches
			// here and becomes true.
			await _zoomManager.SetAutoFit(autoFit ?? true);
			await Task.Yield();
		}
	}
	#endregion

	private void UpdateAppFeatures(object? sender, EventArgs e)
	{
		// Keeps the intro's current first-launch flag and updates only its status from the new
		// features.
		HotDesignIntroViewModel.UpdateStatus(HotDesignIntroViewModel.IsFirstLaunch, AppFeaturesProvider.Current.Status);
	}

	public void StopHotDesign()
	{
		_brokerRegistration.SendMessage(HotDesignToolingRequestMessage.HotDesignInactive);
	}

	public void LaunchHotDesign()
	{
		// Asks for in-app or external tooling depending on ShowsToolsInApp; nothing local changes
		// here.
		_brokerRegistration.SendMessage(ShowsToolsInApp ? HotDesignToolingRequestMessage.InApp : HotDesignToolingRequestMessage.External);
	}

	internal void RequestDataContextIndex()
	{
		_brokerRegistration.SendMessage(new DataContextIndexRequestMessage());
	}

	internal void UpdateDataContextNavigation(PropertyName dataPropertyName, int dataIndex, int maxDataIndex)
	{
		DataContextNavigationViewModel.UpdateDataContextNavigation(dataPropertyName, dataIndex, maxDataIndex);
	}

	internal async Task ChangeDesignerLayout(string designSettingsKey, Size? size = null, OverlayMode? mode = null)
	{
		// Switches the settings key and loads that editor's saved layout, with size as the
		// fallback, under the layout guard. The overlay mode is set only after the guard clears,
		// and a null mode leaves it unchanged.
		_isInitializeLayout = true;

		_currentEditorKeyString = designSettingsKey;
		await LoadUIDesignSettings(size?.Width, size?.Height, mode);

		_isInitializeLayout = false;

		if (mode is { } overlayMode)
		{
			OverlayMode = overlayMode;
		}
	}

	partial void OnHotDesignActiveChanged(bool value)
	{
		// Activation first runs builder registrations, then forces design mode on.
		if (value)
		{
			//
			// Ensure all the required registrations, registered by builders, have been executed before using HotDesign.
			//
			RegistrationManager.EnsureRegistrations(AppFeaturesProvider.Current);
			DesignMode = true;
		}
		

		if (!value)
		{
			// HotDesignActive is already false here, so OnVisiblePanelsChanged skips saving; the
			// stored panel layout survives for the next activation.
			VisiblePanels = VisiblePanel.None;
			_currentEditorKeyString = string.Empty;
			KeepAgentNotificationOpen = false;
		}

		_analytics.TrackEvent(value ? AnalyticsEvent.HotDesignSettingsEnabled : AnalyticsEvent.HotDesignSettingsDisabled);
		HotDesignActiveChanged?.Invoke(this, EventArgs.Empty);

		// Persisted last, after analytics and listeners have seen the change.
		_settingsManager.HotDesignActive = value;
	}

	partial void OnDesignModeChanged(bool value)
	{
		if (!value)
		{
			// Leaving design mode sends SelectElementsMessage with no arguments, then listeners
			// are told that tool windows changed.
			_brokerRegistration.SendMessage<SelectElementsMessage>();
		}

		OnToolWindowsChanged();
	}

	partial void OnIsGeneratingChanged(bool value)
	{
		if (value)
		{
			KeepAgentNotificationOpen = true;
		}
	}

	partial void OnSelectedAppModeChanged(int? value)
	{
		// A null value counts as application editing. The overlay mode is read from the editors
		// manager only after the app mode has switched. The story intro shows in Story mode only
		// when no story is open.
		if (EditApplicationMode)
		{
			AppModeManager.ChangeAppMode(AppMode.Application);
		}
		if (EditDesignMode)
		{
			AppModeManager.ChangeAppMode(AppMode.Design);
		}
		OverlayMode = AppModeManager.CurrentEditorsManager.OverlayMode;
		StoryIntroIsVisible = AppModeManager.StoryEditor.CurrentStory is null && IsStoryMode;

		AppModeChanged?.Invoke(this, EventArgs.Empty);
	}

	partial void OnOverlayModeChanged(OverlayMode value)
	{
		// Story interaction is enabled exactly when the overlay is Story.
		StoryInteractionOverlayViewModel.SetInteractionMode(IsStoryMode);
	}

	partial void OnVisiblePanelsChanged(VisiblePanel? value)
	{
		// Panel changes are saved only with in-app tooling active, but listeners hear every
		// change.
		if (HotDesignActiveInAppTooling)
		{
			SaveVisiblePanelsSettings();
		}
		OnToolWindowsChanged();
	}

	[RelayCommand]
	private void NotificationViewTeachingTipClosed()
	{
		IsOpenNotificationViewTeachingTip = false;
	}

	[RelayCommand]
	private void OpenNotification()
	{
		// The teaching tip opens only when there is text to show.
		if (!string.IsNullOrEmpty(NotificationViewText))
		{
			IsOpenNotificationViewTeachingTip = true;
		}
	}

	[RelayCommand]
	private void OpenChatView()
	{
		// Sets the property directly, so the AIXamlGeneration check in TryChangeIsAgentMode does
		// not apply to this command.
		IsAgentMode = true;
		_appInfoProvider.NotifyToolWindowChanges();
		IsOpenNotificationViewTeachingTip = false;
	}

	public bool IsAgentChatInactive => !IsAgentChatActive;
	public bool IsAgentModeOverlayActive => HotDesignActive && IsAgentMode;
	public bool IsAgentChatActive => HotDesignActive && ShowsToolsInApp && IsAgentMode;

	[ObservableProperty, NotifyPropertyChangedFor(nameof(IsAgentModeOverlayActive), nameof(IsAgentChatActive), nameof(IsAgentChatInactive), nameof(AgentNotificationVisible), nameof(RightSideToolsHidden), nameof(IsAdornersLayerVisible), nameof(RightSideToolsVisible), nameof(PropertiesVisible))]
	private bool _isAgentMode;

	public bool TryChangeIsAgentMode(bool isAgentMode)
	{
		// A requested true becomes false when AIXamlGeneration is off; the returned value is the
		// one actually applied.
		isAgentMode &= AppFeaturesProvider.Current.AIXamlGeneration;
		IsAgentMode = isAgentMode;
		return isAgentMode;
	}

	public bool IsNotificationViewCriticalMessage => ChatNotificationViewType == NotificationViewType.CriticalMessage;
	public bool IsNotificationViewSuccessMessage => ChatNotificationViewType == NotificationViewType.Success;

	public bool ToolboxVisible => VisiblePanels?.HasFlag(VisiblePanel.Toolbox) == true;
	public bool ElementsVisible => VisiblePanels?.HasFlag(VisiblePanel.Elements) == true;
	/// <summary>
	/// With VisiblePanels null, both PropertiesHidden and PropertiesVisible are false. In agent
	/// mode PropertiesVisible is false even when the Properties flag is set.
	/// </summary>
	public bool PropertiesHidden => VisiblePanels?.HasFlag(VisiblePanel.Properties) == false;
	public bool PropertiesVisible => VisiblePanels?.HasFlag(VisiblePanel.Properties) == true && !IsAgentMode;

	public bool LeftSideToolsHidden => !LeftSideToolsVisible;
	public bool LeftSideToolsVisible => ToolboxVisible || ElementsVisible;

	public bool RightSideToolsHidden => !RightSideToolsVisible; 
	/// <summary>
	/// The right column shows agent chat or properties; in agent mode with in-app tooling the chat
	/// takes it, because PropertiesVisible is then false.
	/// </summary>
	public bool RightSideToolsVisible => IsAgentChatActive || PropertiesVisible;

	public bool ToolboxOnlyVisible => ToolboxVisible && !ElementsVisible;
	public bool TreeOnlyVisible => !ToolboxVisible && ElementsVisible;
	public bool BothLeftSideVisible => ToolboxVisible && ElementsVisible;

	partial void OnIsAgentModeChanged(bool value)
	{
		// The overlays view model mirrors the flag, and every change is persisted.
		ApplicationOverlaysViewModel.IsAgentMode = value;

		SaveAgentModeSettings();

		if (value)
		{
			// Automatically close this notification when entering Chat Mode explicitly
			if (!IsGenerating)
			{
				KeepAgentNotificationOpen = false;
			}
		}
	}

	partial void OnShowsToolsInAppChanged(bool value)
	{
		SaveShowToolsInAppSettings();
	}

	partial void OnStoryIntroIsVisibleChanged(bool? value)
	{
		// Reapplies the story interaction mode whenever the story intro state changes.
		StoryInteractionOverlayViewModel.SetInteractionMode(IsStoryMode);
	}

	#region settings

	/// <summary>
	/// Builds a new snapshot on each read from the current content size, auto-fit state and zoom
	/// percentage.
	/// </summary>
	private UIDesignSettings CurrentSettings => new(_layoutManager.ContentSize.Width, _layoutManager.ContentSize.Height, _zoomManager.AutoFit, _zoomManager.ZoomPercentage);

	#endregion
}
