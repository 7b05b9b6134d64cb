/*
 * Hosts the Hot Design designer around the running app as a templated ContentControl.
 * OnApplyTemplate resolves the named template parts, then builds the shared collaborators (zoom,
 * app mode, layout, AppUpdater, message handler and view model) and wires their events. Selection
 * requests from messages or the UI are resolved to live elements through AppUpdater and stored in
 * the current editors manager; OnSelectionChanged then raises an event, requests a
 * selected-elements broadcast and updates the selection service. Editors for templates, user
 * controls, popups and stories form a stack that the Edit methods push and CloseEditorsToIndex
 * unwinds, with each step followed by a layout and breadcrumb refresh. Tool-window, designer and
 * hierarchy state goes out through a message broker registration, and a sender id plus a flag keep
 * echoed messages from looping back. Most members assume OnApplyTemplate has completed, because
 * the null-forgiving accessors read fields that only it assigns.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Text;
using Uno.Extensions;
using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Adorners;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.DesignTimeData;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Client.Logic.ElementNames;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.Responsive;
using Uno.UI.HotDesign.Client.Logic.Selection;
using Uno.UI.HotDesign.Client.Logic.Types;
using Uno.UI.HotDesign.Client.Services;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Logic.Analytics;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.RemoteControl;
using Uno.UI.HotDesign.Client.Controls;
using Windows.System;
using ZoomContentControl = Uno.Toolkit.UI.ZoomContentControl;

namespace Uno.UI.HotDesign.Client
{
	// Template contract for the default style. OnApplyTemplate fetches these parts by name and
	// throws on most missing ones. The visual state groups list the states the template is
	// expected to define for activation and for side-panel visibility.
	[TemplatePart(Name = Parts.DeviceBorder, Type = typeof(Border))]
	[TemplatePart(Name = Parts.ApplicationArea, Type = typeof(Grid))]
	[TemplatePart(Name = Parts.ZoomContainer, Type = typeof(ZoomContentControl))]
	[TemplatePart(Name = Parts.AppEditorsGrid, Type = typeof(Grid))]
	[TemplatePart(Name = Parts.DesignEditorsGrid, Type = typeof(Grid))]
	[TemplatePart(Name = Parts.StoryEditor, Type = typeof(StoryEditor))]
	[TemplatePart(Name = Parts.ContentOverlay, Type = typeof(DesignerOverlay))]
	[TemplatePart(Name = Parts.PreviewInsertGrid, Type = typeof(Grid))]
	[TemplatePart(Name = Parts.InPlaceEditor, Type = typeof(InPlaceEditor))]
	[TemplatePart(Name = Parts.AdornersLayer, Type = typeof(AdornersLayer))]
	[TemplatePart(Name = Parts.LeftSideColumnDefinition, Type = typeof(ColumnDefinition))]
	[TemplatePart(Name = Parts.RightSideColumnDefinition, Type = typeof(ColumnDefinition))]
	[TemplatePart(Name = Parts.LeftSideGrid, Type = typeof(FrameworkElement))]
	[TemplatePart(Name = Parts.RightSideGrid, Type = typeof(FrameworkElement))]
	[TemplatePart(Name = Parts.ActualContent, Type = typeof(Grid))]
	[TemplatePart(Name = Parts.PreviewContent, Type = typeof(Border))]
	[TemplatePart(Name = Parts.RevertButton, Type = typeof(Button))]
	[TemplatePart(Name = Parts.RestoreButton, Type = typeof(Button))]
	[TemplatePart(Name = Parts.TopToolbar, Type = typeof(TopToolbar))]
	[TemplateVisualState(GroupName = States.GroupHotDesignStates, Name = States.HotDesignInactive)]
	[TemplateVisualState(GroupName = States.GroupHotDesignStates, Name = States.HotDesignActive)]
	[TemplateVisualState(GroupName = States.GroupRightSideStates, Name = States.RightSideHidden)]
	[TemplateVisualState(GroupName = States.GroupRightSideStates, Name = States.RightSideVisible)]
	[TemplateVisualState(GroupName = States.GroupLeftSideStates, Name = States.LeftSideHidden)]
	[TemplateVisualState(GroupName = States.GroupLeftSideStates, Name = States.LeftSideToolboxVisible)]
	[TemplateVisualState(GroupName = States.GroupLeftSideStates, Name = States.LeftSideTreeVisible)]
	[TemplateVisualState(GroupName = States.GroupLeftSideStates, Name = States.LeftSideToolboxAndTreeVisible)]
	internal sealed partial class HotDesignClientHost : ContentControl, IAppInfoProvider, IXamlRootProvider
	{
		// Minimum height given to the toolbox and hierarchy rows while they are visible (see
		// OnLeftSideToolsChanged). Defaults to 0.
		public static readonly DependencyProperty MinimumToolHeightProperty =
			DependencyProperty.Register(nameof(MinimumToolHeight), typeof(double), typeof(HotDesignClientHost), new PropertyMetadata(0d));

		private readonly IObjectDescriptor _objectDescriptor;
		private readonly IHotDesignService _hotDesignService;
		private readonly IAnalyticsService _analytics;
		// Shared with AppModeManager, AppUpdater and the message handler. It is cleared and
		// re-rooted when Hot Design activates, and each template editor pushes its UI host as a
		// new root.
		private readonly NamedElementsProvider _namedElementsProvider = new NamedElementsProvider();
		private HotDesignClientMessageHandler? _clientMessageHandler;
		private IMessageBrokerRegistration? _brokerRegistration;
		// Gate for BroadcastHierarchy. It starts true and is only ever OR-combined with the
		// fromTool argument there.
		private bool _isHierarchyBroadcastingEnabled = true;
		private IObjectDetailsLogic? _objectDetailsLogic;
		private IHierarchyLogic? _hierarchyLogic;
		private IStoriesLogic? _storiesLogic;
		// Created in OnApplyTemplate. The AppUpdater property asserts it is non-null, so it must
		// not be read before the template is applied.
		private AppUpdater? _appUpdater;
		private IDesignTimeValueService? _designTimeService;

		private ColumnDefinition? _leftSideColumn;
		private ColumnDefinition? _rightSideColumn;
		private RowDefinition? _toolboxRowDef;
		private RowDefinition? _hierarchyRowDef;
		// Kept while subscribed to Changed so CleanupTitleBarMonitoring can detach the same
		// instance.
		private Microsoft.UI.Windowing.AppWindow? _appWindow;
		// Ensures Loaded and Unloaded are attached only once, even if the template is applied more
		// than once.
		private bool _titleBarEventsSubscribed;
		private TopToolbar? _topToolbar;
		private FrameworkElement? _leftSideGrid, _rightSideGrid;
		private Border? _previewContent;
		private ZoomContentControl? _zoomContainer;
		private ContentControl? _deviceBorder;
		private Grid? _applicationArea, _actualContent;
		private DesignerOverlay? _contentOverlay;
		private Grid? _previewInsertGrid;
		private Grid? _appEditorsGrid, _designEditorsGrid;
		private InPlaceEditor? _inPlaceEditor;
		private StoryEditor? _storyEditor;
		private IAppModeManager? _appModeManager;
		private IApplicationLayoutManager? _applicationLayoutManager;
		private IZoomManager? _zoomManager;
		private SelectionService? _selectionService;
		private AdornersLayer? _adornersLayer;
		private Grid? _copyNotificationBox;
		private TextBlock? _copyNotificationText;
		// Assigned only in OnApplyTemplate. Until then it is null despite its non-nullable type,
		// which is why HostDataContextChanged tests ViewModel before using it.
		private HotDesignClientViewModel _viewModel;

		// Created lazily by the PopupManager property. It is disposed when Hot Design becomes
		// inactive.
		private IPopupManager? _popupManager;
		private IOverlayManager? _overlayManager;
		// SenderId of the last message sent through SendMessage(IHotDesignMessage), whatever its
		// type. UpdateDesigner drops an incoming DesignerRequestMessage with this id as an echo of
		// its own.
		private int _designerMessageSenderId;
		// True only while UpdateToolWindows applies an incoming ToolWindowMessage, so
		// NotifyToolWindowChanges does not send the same state back.
		private bool _isUpdatingFromToolWindowMessage;
		// Cancelled and cleared by CancelGenerateXaml.
		private CancellationTokenSource? _generateXamlTokenSource;
		// Reported as CurrentGenerationThreadId in BroadcastContextOptions and reset by
		// CancelGenerateXaml.
		private Guid? _currentGenerationRequestId;

		// Null-forgiving accessors over template parts and logic objects. They are valid only
		// after OnApplyTemplate has assigned them.
		private ColumnDefinition LeftSideColumn => _leftSideColumn!;
		private ColumnDefinition RightSideColumn => _rightSideColumn!;
		public TopToolbar? TopToolbar => _topToolbar;
		private FrameworkElement LeftSideGrid => _leftSideGrid!;
		private FrameworkElement RightSideGrid => _rightSideGrid!;
		private Border PreviewContent => _previewContent!;
		private ZoomContentControl ZoomContainer => _zoomContainer!;
		private ContentControl DeviceBorder => _deviceBorder!;
		private Grid ApplicationArea => _applicationArea!;
		private Grid ActualContent => _actualContent!;
		private DesignerOverlay ContentOverlay => _contentOverlay!;
		private Grid PreviewInsertGrid => _previewInsertGrid!;
		private Grid AppEditorsGrid => _appEditorsGrid!;
		private Grid DesignEditorsGrid => _designEditorsGrid!;
		// Design mode uses its own editors grid; every other mode uses the app grid.
		private Grid CurrentEditorsGrid => AppModeManager.CurrentAppMode == AppMode.Design ? DesignEditorsGrid : AppEditorsGrid;
		// When an overlay manager exists and its overlay is open, the editor hosted in the
		// application overlays is preferred, if present. Otherwise it falls back to the template
		// part. For example, in external-tooling mode with the popup overlay open, edits target
		// the overlay's editor rather than the one in the template.
		private InPlaceEditor InPlaceEditor => (_overlayManager?.IsOpen ?? false ? _overlayManager?.ApplicationOverlays?.InPlaceEditor : null) ?? _inPlaceEditor!;
		private StoryEditor StoryEditor => _storyEditor!;
		private IAppModeManager AppModeManager => _appModeManager!;
		// Follows the current app mode, so switching modes swaps the whole editor stack seen by
		// every method below.
		private IEditorsManager EditorsManager => AppModeManager.CurrentEditorsManager;
		private DataTemplateEditor? ActiveTemplateEditor => AppModeManager.ActiveTemplateEditor;
		public IReadOnlyList<TemplateEditorBreadcrumbItem> BreadcrumbItems => ViewModel.BreadcrumbViewModel.BreadcrumbItems;
		private AdornersLayer AdornersLayer => _adornersLayer!;

		// Created on first use from the current XamlRoot, so the first access must happen once the
		// host is in a visual tree.
		internal IPopupManager PopupManager => _popupManager ??= Controls.PopupManager.Create(XamlRoot);
		// Built on top of PopupManager, so touching OverlayManager also creates the popup manager
		// if needed.
		internal IOverlayManager OverlayManager => _overlayManager ??= Controls.OverlayManager.Create(PopupManager);

		internal IAppUpdater AppUpdater => _appUpdater!;
		public bool ViewModelIsLoaded { get; private set; }
		public event EventHandler? ViewModelLoaded;

		public IReadOnlyList<ElementSelection> CurrentSelection => AppModeManager.CurrentEditorsManager.CurrentSelection;
		// The predicate matches everything. It returns false and raises no notification when the
		// selection was already empty.
		public bool ClearSelection() => RemoveFromSelection(_ => true);
		// Notifications (event, broker request, selection service) fire only when the editors
		// manager actually removed something.
		public bool RemoveFromSelection(Func<ElementSelection, bool> predicate)
		{
			var removedItems = AppModeManager.CurrentEditorsManager.RemoveFromSelection(predicate);
			if (!removedItems)
			{
				return false;
			}

			OnSelectionChanged(CurrentSelection);

			return true;
		}

		// Round-trips the current selection through identifiers with paths and replaces it, so
		// each element is looked up again through AppUpdater.
		public async Task UpdateSelection()
		{
			var selectedElementsWithPath = CurrentSelection.Select(s => s.ToElementIdentifierWithPath());
			await UpdateSelectedElements(new SelectElementsMessage(true, selectedElementsWithPath.ToArray()));
		}

		// Returns null when AppUpdater cannot resolve the identifier to a live element.
		private FrameworkElement? ElementFactory(ElementIdentifier identifier)
			=> AppUpdater.TryGetElement(identifier, out var element) ? element : null;

		// Selection is all-or-nothing. For example, with three requested elements of which two
		// resolve, the counts differ (3 vs 2), so nothing is selected. Instead, the user gets a
		// message, analytics records the miss, and all pending XAML updates are processed against
		// the running app.
		public async Task UpdateSelectedElements(SelectElementsMessage message)
		{
			var elementsToSelect = new List<ElementSelection>();
			var elementFound = true;
			foreach (var elementInfo in message.ElementsToSelect)
			{
				var elementToSelect = ElementFactory(elementInfo.Id);
				if (elementToSelect != null)
				{
					var elementSelection = elementToSelect.SelectionFromPath(elementInfo.Path, AppUpdater, _objectDescriptor);
					if (elementSelection != null)
					{
						elementsToSelect.Add(elementSelection);
					}
				}
			}

			// An element counts as missing if its identifier does not resolve or if its path
			// cannot be followed from it.
			elementFound = message.ElementsToSelect.Length == elementsToSelect.Count;

			// Because of short-circuiting, AddToSelection runs only when every requested element
			// was resolved.
			if (elementFound == false || !AddToSelection(message.ReplaceCurrentSelection, elementsToSelect))
			{
				BrokerRegistration.SendUserInformationMessage(PredefinedMessages.NothingFoundWithFilteringForXamlUpdate);
				_analytics.TrackEvent(AnalyticsEvent.NothingFoundWithFilteringForXamlUpdate);
				await AppUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();
			}
		}

		// Raises the selection notifications only when the editors manager reports that the
		// selection changed.
		public bool AddToSelection(bool clearPrevious, IReadOnlyCollection<ElementSelection> selection)
		{
			var added = AppModeManager.CurrentEditorsManager.AddToSelection(clearPrevious, selection);
			if (added)
			{
				OnSelectionChanged(CurrentSelection);
			}

			return true;
		}

		public event EventHandler<SelectedCollectionChangedEventArgs>? SelectedElementsCollectionChanged;
		public event EventHandler<EventArgs>? RenderedContentUpdated;
		private IMessageBrokerRegistration? BrokerRegistration => _brokerRegistration;
		private HotDesignClientMessageHandler? ClientMessageHandler => _clientMessageHandler;
		internal HotDesignClientViewModel ViewModel => _viewModel;
		private IAppFeaturesProvider AppFeaturesProvider { get; set; }
		private IHotDesignSettingsManager SettingsManager { get; }
		private ResponsiveManager Responsive { get; }

		public double MinimumToolHeight
		{
			get => (double)GetValue(MinimumToolHeightProperty);
			set => SetValue(MinimumToolHeightProperty, value);
		}

		// Sets DefaultStyleKey so the generic style supplies the template. Analytics gets its own
		// broker registration, separate from the sender registration created in OnApplyTemplate.
		// The session end is tracked only if a current window exists at construction time.
		public HotDesignClientHost(
			IObjectDescriptor objectDescriptor,
			IHotDesignService hotDesignService,
			IAppFeaturesProvider appFeaturesProvider,
			IHotDesignSettingsManager settingsManager)
		{
			_objectDescriptor = objectDescriptor;
			_hotDesignService = hotDesignService;
			AppFeaturesProvider = appFeaturesProvider;
			SettingsManager = settingsManager;
			DefaultStyleKey = typeof(HotDesignClientHost);

			var analyticsBroker = MessageBroker.Register("HotDesignClientHost-Analytics");
			_analytics = new AnalyticsService(analyticsBroker);

			// Subscribed before any template exists, so a DataContext assigned by the hosting app
			// is redirected as soon as the view model is available.
			DataContextChanged += HostDataContextChanged;
			RegisterKeyboardHandlers();
			Responsive = new ResponsiveManager(AppFeaturesProvider.Current);
			_analytics.TrackEvent(AnalyticsEvent.SessionStarted);

			var window = Window.Current;
			if (window != null)
			{
				window.Closed += (_, _) => _analytics.TrackEvent(AnalyticsEvent.SessionEnded);
			}
		}

		// Every accelerator is routed to the view model. VirtualKeyHelper.ShortcutKey supplies the
		// platform's primary shortcut modifier, and the registrations combine it with Shift or use
		// Shift or no modifier alone.
		private void RegisterKeyboardHandlers()
		{
			var shortcutKey = VirtualKeyHelper.ShortcutKey;

			// Registered with no key; the invoked handler returns immediately for it.
			RegisterKeyHandler(VirtualKey.None, VirtualKeyModifiers.None);

			// Shortcut key
			RegisterKeyHandler(VirtualKey.Z, shortcutKey);
			RegisterKeyHandler(VirtualKey.Y, shortcutKey);
			RegisterKeyHandler(VirtualKey.Number0, shortcutKey);
			RegisterKeyHandler(VirtualKey.Number1, shortcutKey);
			RegisterKeyHandler(VirtualKey.Number2, shortcutKey);
			RegisterKeyHandler(VirtualKey.Number3, shortcutKey);
			RegisterKeyHandler(VirtualKey.Number9, shortcutKey);
			RegisterKeyHandler(VirtualKey.NumberPad0, shortcutKey);
			RegisterKeyHandler(VirtualKey.NumberPad1, shortcutKey);
			RegisterKeyHandler(VirtualKey.NumberPad2, shortcutKey);
			RegisterKeyHandler(VirtualKey.NumberPad3, shortcutKey);
			RegisterKeyHandler(VirtualKey.NumberPad9, shortcutKey);
			RegisterKeyHandler((VirtualKey)187, shortcutKey); // OEM plus key
			RegisterKeyHandler(VirtualKey.Add, shortcutKey);
			RegisterKeyHandler(VirtualKey.Subtract, shortcutKey);
			RegisterKeyHandler((VirtualKey)189, shortcutKey); // OEM minus key

			// Shortcut key + shift key
			RegisterKeyHandler(VirtualKey.A, shortcutKey | VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.D, shortcutKey | VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.E, shortcutKey | VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.T, shortcutKey | VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.P, shortcutKey | VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.Z, shortcutKey | VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.Number0, shortcutKey | VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.NumberPad0, shortcutKey | VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.Number1, shortcutKey | VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.NumberPad1, shortcutKey | VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.U, shortcutKey | VirtualKeyModifiers.Shift);

			// Others 
			RegisterKeyHandler(VirtualKey.Enter, VirtualKeyModifiers.Shift);
			RegisterKeyHandler(VirtualKey.Delete, VirtualKeyModifiers.None);
		}

		// All accelerators share one handler, which reads the key and modifiers back from the
		// invoked accelerator.
		private void RegisterKeyHandler(VirtualKey key, VirtualKeyModifiers modifiers)
		{
			var accelerator = new KeyboardAccelerator { Key = key, Modifiers = modifiers };
			accelerator.Invoked += KeyboardAcceleratorsKeyDown;

			KeyboardAccelerators.Add(accelerator);
		}

		// An async void handler, so every exception is caught and logged here rather than escaping
		// to the dispatcher. The modifiers are reduced to two booleans, so a Shift-only
		// accelerator such as Shift+Enter reaches the view model with the shortcut flag false.
		private async void KeyboardAcceleratorsKeyDown(KeyboardAccelerator sender, KeyboardAcceleratorInvokedEventArgs args)
		{
			try
			{
				if (args.KeyboardAccelerator.Key == VirtualKey.None)
				{
					// Early return for NONE key...
					return;
				}

				await ViewModel.ApplyKeyboardShortcut(
					args.KeyboardAccelerator.Key,
					args.KeyboardAccelerator.Modifiers.HasFlag(VirtualKeyHelper.ShortcutKey),
					args.KeyboardAccelerator.Modifiers.HasFlag(VirtualKeyModifiers.Shift),
					this.CurrentSelection);
			}
			catch (Exception ex)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning(ex, "Failed to process keyboard shortcut");
				}
			}
		}

		// A DataContext pushed in from outside is stored as the hosted content's data context, and
		// the host's own DataContext is replaced by the view model so the template binds to it.
		// Setting the view model raises this event again; the type checks make that second call a
		// no-op instead of a loop.
		private void HostDataContextChanged(FrameworkElement? sender, DataContextChangedEventArgs args)
		{
			if (!(args.NewValue is HotDesignClientHost)
				&& !(args.NewValue is HotDesignClientViewModel)
				&& ViewModel is { })
			{
				ViewModel.ContentDataContext = args.NewValue;
				sender.DataContext = ViewModel;
			}
		}

		// Construction order matters: parts, then zoom and broker, then logic objects, then the
		// app mode manager (which needs the app and story editor items), then the layout manager,
		// AppUpdater, message handler and view model, and finally the DataContext and events. Any
		// exception is logged as critical and swallowed. Later fields then stay null and
		// ViewModelIsLoaded stays false.
		protected override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			try
			{
				_deviceBorder = (ContentControl)GetTemplateChild(Parts.DeviceBorder);
				_applicationArea = (Grid)GetTemplateChild(Parts.ApplicationArea);
				_zoomContainer = (ZoomContentControl)GetTemplateChild(Parts.ZoomContainer);
				_contentOverlay = (DesignerOverlay)GetTemplateChild(Parts.ContentOverlay);
				_previewInsertGrid = (Grid)GetTemplateChild(Parts.PreviewInsertGrid);
				_appEditorsGrid = (Grid)GetTemplateChild(Parts.AppEditorsGrid);
				_designEditorsGrid = (Grid)GetTemplateChild(Parts.DesignEditorsGrid);
				_storyEditor = (StoryEditor)GetTemplateChild(Parts.StoryEditor);
				_inPlaceEditor = (InPlaceEditor)GetTemplateChild(Parts.InPlaceEditor);
				_leftSideColumn = (ColumnDefinition)GetTemplateChild(Parts.LeftSideColumnDefinition);
				_rightSideColumn = (ColumnDefinition)GetTemplateChild(Parts.RightSideColumnDefinition);
				_leftSideGrid = (FrameworkElement)GetTemplateChild(Parts.LeftSideGrid);
				_rightSideGrid = (FrameworkElement)GetTemplateChild(Parts.RightSideGrid);
				_previewContent = (Border)GetTemplateChild(Parts.PreviewContent);
				_actualContent = (Grid)GetTemplateChild(Parts.ActualContent);
				// These use as-casts so a missing part shows up in the null check below. The hard
				// casts above throw on a wrong type, and that exception reaches the same catch.
				_adornersLayer = GetTemplateChild(Parts.AdornersLayer) as AdornersLayer;
				_copyNotificationBox = GetTemplateChild("CopyNotificationBox") as Grid;
				_copyNotificationText = GetTemplateChild("CopyNotificationText") as TextBlock;
				_topToolbar = GetTemplateChild(Parts.TopToolbar) as TopToolbar;

				if (_applicationArea == null
					|| _zoomContainer == null
					|| _contentOverlay == null
					|| _previewInsertGrid == null
					|| _appEditorsGrid == null
					|| _designEditorsGrid == null
					|| _inPlaceEditor == null
					|| _storyEditor == null
					|| _adornersLayer == null
					|| _leftSideColumn == null
					|| _rightSideColumn == null
					|| _leftSideGrid == null
					|| _rightSideGrid == null
					|| _previewContent == null
					|| _topToolbar == null
				)
				{
					throw new InvalidOperationException("Template parts are missing");
				}

				_zoomManager = new ZoomManager(_zoomContainer);

				LeftSideGrid.SizeChanged += LeftSideSizeChanged;
				RightSideGrid.SizeChanged += RightSideSizeChanged;

				// Outgoing messages from the host use this registration. SendMessage silently does
				// nothing until it exists.
				_brokerRegistration = MessageBroker.Register("HotDesignClientHost-Sender");

				_hierarchyLogic = new HierarchyLogic(_objectDescriptor, TypesDiscoveryService.Default, DesignTimeValueService.Default);
				// Use the cached logic so the list of the toolbox is only computed once per process.
				var toolboxLogic = ToolboxItemsLogic.CreateCachedLogic(AppFeaturesProvider);

				_storiesLogic = new StoriesLogic(AppFeaturesProvider, toolboxLogic, ToolboxItemProviders.LocalAssembliesProvider.Default, AssemblyProviders.ExternalAssembliesProvider.Default);
				// The app editor is rooted at the root child of ActualContent's content presenter,
				// and the story editor at the StoryEditor's story host.
				var appItem = EditorItem.CreateDefault(ActualContent.GetContentPresenterRootChild().ToElementIdentifier(), ActualContent);
				var storyItem = EditorItem.CreateStory(StoryEditor.StoryHost.ToElementIdentifier(), StoryEditor);
				_appModeManager = new AppModeManager(_namedElementsProvider, appItem, storyItem, AppEditorsGrid, DesignEditorsGrid);
				// The host always starts in Application mode; OnAppModeChanged handles later
				// switches.
				_appModeManager.ChangeAppMode(AppMode.Application);
				_applicationLayoutManager = new ApplicationLayoutManager(this, _applicationArea, _actualContent, _storyEditor, AppModeManager);
				_designTimeService = DesignTimeValueService.Default;
				var appUpdaterBroker = MessageBroker.Register("HotDesignClientHost-AppUpdater");
				var analytics = new AnalyticsService(appUpdaterBroker);

				_appUpdater = new AppUpdater(
					AppFeaturesProvider,
					TypesDiscoveryService.Default,
					analytics,
					new XamlUpdateService(),
					appUpdaterBroker,
					_objectDescriptor,
					_hierarchyLogic,
					_storiesLogic,
					_appModeManager,
					_namedElementsProvider,
					_designTimeService,
					new DesignTimePropertiesService(_objectDescriptor, _designTimeService, Microsoft.Extensions.Logging.Abstractions.NullLogger<DesignTimePropertiesService>.Instance),
					LogExtensionPoint.AmbientLoggerFactory);

				// HotReloadUpdateHandler.AppUpdater is a static property, so the most recently
				// applied template's updater replaces any earlier one.
				_inPlaceEditor.AppUpdater = _appUpdater;
				HotReloadUpdateHandler.AppUpdater = _appUpdater;

				_objectDetailsLogic = new ObjectDetailsLogic(AppFeaturesProvider, _objectDescriptor, TypesDiscoveryService.Default);
				// EditorsManager is read at this moment, so the handler receives the
				// Application-mode editors manager set just above.
				_clientMessageHandler = new HotDesignClientMessageHandler(
					_analytics,
					this,
					_appUpdater,
					this.EditorsManager,
					AppFeaturesProvider,
					SettingsManager,
					_objectDescriptor,
					TypesDiscoveryService.Default,
					_namedElementsProvider,
					_designTimeService,
					_objectDetailsLogic,
					toolboxLogic,
					_storiesLogic);

				_viewModel = new HotDesignClientViewModel(
					AppFeaturesProvider,
					SettingsManager,
					_analytics,
					_applicationLayoutManager,
					_zoomManager,
					_hotDesignService,
					appInfoProvider: this,
					_appUpdater,
					_appModeManager,
					this,
					_appUpdater,
					_objectDescriptor,
					_hierarchyLogic,
					toolboxLogic);
				// HostDataContextChanged ignores a view-model value, so this assignment is not
				// redirected.
				DataContext = _viewModel;
				ViewModel.HotDesignActiveChanged += OnHotDesignActiveChanged;
				ViewModel.ToolWindowsChanged += OnToolWindowsChanged;
				ViewModel.AppModeChanged += OnAppModeChanged;

				_zoomContainer.RenderedContentUpdated += (_, _) => RenderedContentUpdated?.Invoke(this, EventArgs.Empty);

				// These rows are hard-cast and are not part of the missing-part check.
				// OnLeftSideToolsChanged writes to them directly.
				_toolboxRowDef = (RowDefinition)GetTemplateChild("ToolboxRow");
				_hierarchyRowDef = (RowDefinition)GetTemplateChild("HierarchyRow");

				_selectionService = new SelectionService(this); // needs ViewModel's AppModeManager

				_applicationLayoutManager.ContentSizeChanged += (_, _) =>
				{
					_zoomContainer.UpdateLocalFocusOffset();
				};

				// If the host is already loaded, Loaded will not fire again, so the handler is
				// invoked immediately before subscribing.
				if (!_titleBarEventsSubscribed)
				{
					_titleBarEventsSubscribed = true;
					if (IsLoaded)
					{
						OnHostLoaded(this, new RoutedEventArgs());
					}

					this.Loaded += OnHostLoaded;
					this.Unloaded += OnHostUnloaded;
				}

				// Reached only when every step above succeeded; subscribers to ViewModelLoaded can
				// then rely on the view model being assigned.
				ViewModelIsLoaded = true;
				ViewModelLoaded?.Invoke(this, EventArgs.Empty);
			}
			catch (Exception ex)
			{
				this.Log().LogCritical(ex, "Failed to ApplyTemplate of HotDesignClientHost");
			}
		}

		private void OnHostLoaded(object? sender, RoutedEventArgs e)
		{
			// Note: XamlRoot may not be available at this point, so we'll
			// check again in UpdateTitleBarPadding when we actually need it
			SetupTitleBarMonitoring();
		}

		// Detaches from the AppWindow so the window's event does not keep the host alive.
		private void OnHostUnloaded(object? sender, RoutedEventArgs e)
		{
			CleanupTitleBarMonitoring();
		}

		/// <summary>
		/// Sets up monitoring for title bar changes.
		/// </summary>
		private void SetupTitleBarMonitoring()
		{
			// Clean up any existing subscriptions first
			CleanupTitleBarMonitoring();

			var window = GetParentWindow();
			if (window == null)
			{
				return;
			}

			// Store AppWindow reference for monitoring
			_appWindow = window.AppWindow;
			if (_appWindow != null)
			{
				// Subscribe to AppWindow changes directly to react to title bar state changes
				_appWindow.Changed += OnAppWindowChanged;

				// Initial padding calculation
				UpdateTitleBarPadding();
			}
		}

		/// <summary>
		/// Cleans up title bar event subscriptions to prevent memory leaks.
		/// </summary>
		private void CleanupTitleBarMonitoring()
		{
			if (_appWindow != null)
			{
				_appWindow.Changed -= OnAppWindowChanged;
				_appWindow = null;
			}
		}

		/// <summary>
		/// Handles AppWindow changes to detect title bar state changes.
		/// </summary>
		private void OnAppWindowChanged(Microsoft.UI.Windowing.AppWindow sender, Microsoft.UI.Windowing.AppWindowChangedEventArgs args)
		{
			if (args.DidSizeChange || args.DidPresenterChange)
			{
				UpdateTitleBarPadding();
			}
		}

		/// <summary>
		/// Updates the extended title bar height from the current title bar dimensions.
		/// </summary>
		private void UpdateTitleBarPadding()
		{
			if (_appWindow == null)
			{
				return;
			}

			var titleBar = _appWindow.TitleBar;
			if (titleBar.ExtendsContentIntoTitleBar)
			{
				var titleBarHeightPx = titleBar.Height; // Already in physical pixels from AppWindow
				var scaleFactor = XamlRoot?.RasterizationScale ?? 1.0;
				var titleBarHeightPt = titleBarHeightPx / scaleFactor; // Convert to logical pixels

				ViewModel.ExtendedTitleBarHeight = titleBarHeightPt;
			}
			else
			{
				ViewModel.ExtendedTitleBarHeight = 0;
			}
		}

		/// <summary>
		/// Gets the parent window for title bar operations.
		/// </summary>
		private Window? GetParentWindow()
		{
			return Window.Current;
		}

		// After a mode switch, the top editor of the newly current stack is reloaded. Its changes,
		// plus a structural change, are collected in the change wrapper, which is disposed before
		// the layout and breadcrumbs are recomputed.
		private async void OnAppModeChanged(object? sender, EventArgs e)
		{
			InPlaceEditor.Close();

			await using (var wrapper = ApplicationChangeWrapper.Create(this, AppUpdater, ChangeInfo.None))
			{
				// The target is the top index, so a failed reload closes exactly one editor. With
				// 3 editors the target is 2, and on failure CloseEditorsToIndex(1) removes the top
				// one.
				var changes = await ReloadEditorIfNeeded(AppModeManager.CurrentEditorsManager.EditorsCount - 1, verifyDesignTimeData: false);
				wrapper.AddChange(changes | ChangeInfo.Structural);
			}

			await ChangeDesignerLayout();
			UpdateBreadcrumbNavigation();
		}

		// Each prompt resolves true only when the user picks the dialog's secondary button.
		public Task<bool> ConfirmUndo() => ShowConfirmationAsync(ToolWindowViewModel.PromptUserToolWindowViewModel);
		public Task<bool> ConfirmDisableHDWhenAgentMode() => ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmInterruptAgentGenerationViewModel);
		public Task<bool> ConfirmNewChatInterruptAgentGeneration() => ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmNewChatInterruptAgentGenerationViewModel);
		public Task<bool> ConfirmRemovingDesignTimeDataClosingEditor() => ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmRemovingDesignTimeDataClosingEditorViewModel);
		public Task<bool> ConfirmRemovingDesignTimeExitingHD() => ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmRemovingDesignTimeDataExitingHDViewModel);
		public Task<bool> ConfirmApplyingTemplate() => ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmApplyingTemplateViewModel);
		public Task DisplayNotificationPrompt(string message) => ViewModel.ShowNotificationPrompt(message, 2000);

		// Yields first so earlier popups can close, then creates and shows the dialog on the
		// dispatcher queue. The result is bridged back through a TaskCompletionSource. Any dialog
		// failure is logged with the view model's error message and rethrown to the awaiting
		// caller.
		private async Task<bool> ShowConfirmationAsync(ToolWindowViewModel viewModel)
		{
			// Wait for other popups to finish closing
			await Task.Yield();
			var completion = new TaskCompletionSource<bool>();
			DispatcherQueue!.TryEnqueue(async () =>
				{
					try
					{
						var dialog = new ToolWindowDialog { DataContext = viewModel, XamlRoot = XamlRoot };
						var dialogResult = await dialog.ShowAsync();

						completion.TrySetResult(dialogResult == ContentDialogResult.Secondary);
					}
					catch (Exception e)
					{
						this.Log().LogError(e, viewModel.ErrorMessage);

						completion.TrySetException(e);
					}
				});

			return await completion.Task;
		}

		// Entering design mode refreshes tools and, when Hot Design is active without in-app
		// tooling, opens the overlay. It then either edits the active popup or reloads the
		// in-place editor, popping it if the reload fails. Leaving design mode clears the
		// selection, disables and closes the overlay, and closes a flyout editor. Both paths then
		// update the left-side rows and broadcast the tool-window state, which is suppressed while
		// the change came from a message.
		private async void OnToolWindowsChanged(object? sender, EventArgs e)
		{
			if (ViewModel.DesignMode)
			{
				AppUpdater.RefreshTools(false, true, true, false);
				if (ViewModel.HotDesignActiveNoTooling)
				{
					OverlayManager.EnableOverlay();
					OverlayManager.OpenOverlay();

					if (PopupManager.ActivePopup is Popup popup)
					{
						await EditPopup(popup);
					}
					else if (EditorsManager.OverlayMode.HasFlag(OverlayMode.InPlace))
					{
						var success = await EditorsManager.ReloadItem(InPlaceEditor!);
						if (!success)
						{
							await EditorsManager.Pop();
						}
					}
				}
			}
			else
			{
				ClearSelection();
				OverlayManager.DisableOverlay();
				OverlayManager.CloseOverlay();
				if (EditorsManager.OverlayMode == OverlayMode.Flyout)
				{
					await CloseCurrentEditor();
				}
			}

			_analytics.TrackEvent(
				ViewModel.DesignMode
				? AnalyticsEvent.OpenDesignMode
				: AnalyticsEvent.OpenNormalMode);

			OnLeftSideToolsChanged();
			NotifyToolWindowChanges();
		}

		public void UpdateDataContextNavigation(PropertyName dataPropertyName, int dataIndex, int maxDataIndex)
		{
			ViewModel.UpdateDataContextNavigation(dataPropertyName, dataIndex, maxDataIndex);
		}

		// Sends data index information only when a template editor is active and has a template
		// property name; otherwise it does nothing.
		public void RequestDataContextIndex()
		{
			var templateEditor = ActiveTemplateEditor;
			if (templateEditor != null
				&& templateEditor.TemplatePropertyName is PropertyName templatePropertyName)
			{
				BrokerRegistration!.SendMessage(new DataContextIndexResponseMessage(
					templateEditor.TemplateIdentifierWithPath?.Id,
					templatePropertyName,
					templateEditor.DataPropertyName,
					templateEditor.DataIndex,
					templateEditor.MaxDataIndex));
			}
		}

		public void UpdateEditorItemDataIndex(int index)
		{
			var templateEditor = ActiveTemplateEditor;
			if (templateEditor != null)
			{
				ActiveTemplateEditor?.UpdateDataContextIndex(index);
			}
		}

		// targetIndex is the editor left on top: it removes count − targetIndex − 1 editors. For
		// example, 4 editors with target 1 removes 2, and target 0 keeps only the root. Each
		// removed editor's owner becomes the candidate to reselect, so the owner of the last one
		// popped wins. Templated pops flag a hot reload when the template is non-empty, in-place
		// user controls always flag one, and flyouts reset the overlay.
		public async Task<ChangeInfo> CloseEditorsToIndex(int targetIndex, bool verifyDesignTimeData)
		{
			var newChanges = ChangeInfo.None;

			var toRemove = EditorsManager.EditorsCount - targetIndex - 1;
			var mustHR = false;
			FrameworkElement? elementToSelect = null;
			PropertyName? templatePropertyName = null;

			// When asked to verify, declining the removal of design-time data leaves every editor
			// open and returns no changes.
			if (verifyDesignTimeData && await CheckDesignTimeData(closingEditor: true) is false)
			{
				return newChanges;
			}

			// The selection refers to elements inside editors about to close, so it is cleared
			// first and the change is marked structural.
			if (toRemove > 0)
			{
				ClearSelection();
				newChanges |= ChangeInfo.Structural;
			}

			for (int i = 0; i < toRemove; i++)
			{
				elementToSelect = EditorsManager.CurrentItem.GetOwnerElement();
				// For template selectors the template property name is kept so the reselection
				// below can navigate into the template.
				if (ActiveTemplateEditor is { IsTemplateSelector: true } templateEditor)
				{
					templatePropertyName = templateEditor.TemplatePropertyName!;
				}

				switch (EditorsManager.OverlayMode)
				{
					case OverlayMode.Templated:
						if (ActiveTemplateEditor is { } popupTemplateEditor)
						{
							mustHR |= !popupTemplateEditor.IsEmptyTemplate();
							await Task.Yield();
							await EditorsManager.Pop();
						}
						break;
					case OverlayMode.InPlaceUserControl:
						mustHR = true;
						await EditorsManager.Pop();
						break;
					case OverlayMode.Flyout:
						_overlayManager?.ResetOverlay();
						await EditorsManager.Pop();
						break;
				}
			}

			ContentOverlay.ResetOverlayUI();
			await ChangeDesignerLayout();
			UpdateBreadcrumbNavigation();
			ViewModel.RequestDataContextIndex();

			// Either a hot reload (template or user control content changed) or only a tool
			// refresh is reported.
			newChanges |= mustHR ? ChangeInfo.HotReload : ChangeInfo.ToolRefresh;

			// The identifier is taken before ReloadEditorIfNeeded, which may recursively close
			// further editors.
			var toBeSelected = elementToSelect.ToElementIdentifier();
			newChanges |= await ReloadEditorIfNeeded(targetIndex, verifyDesignTimeData);

			// The reload may have replaced the in-place editor's content, so the layout and
			// breadcrumbs are computed again.
			if (EditorsManager.OverlayMode.HasFlag(OverlayMode.InPlace))
			{
				await ChangeDesignerLayout();
				UpdateBreadcrumbNavigation();
			}

			// Reselection goes out as a broker message rather than being applied locally, so it
			// follows the normal message-handling path.
			if (toBeSelected is { IsValid: true })
			{
				var elementIdentifierWithPath = templatePropertyName != null
					// When closing a non-empty template, use path navigation to select the element
					? new ElementIdentifierWithPath(toBeSelected, new[] { new ElementSelectionPath(toBeSelected, templatePropertyName) })
					// When closing an empty or non-template, element does not exist in the running app, select in overlay
					: toBeSelected;

				var selectElementsMessage = new SelectElementsMessage(true, elementIdentifierWithPath);
				SendMessage(selectElementsMessage);
			}
			else
			{
				ClearSelection();
			}

			return newChanges;
		}

		// Only in-place overlay modes need a reload. If it fails, one more level is closed by
		// recursing with targetIndex − 1, and that recursive call may itself reload and recurse
		// again. A tool refresh is reported for any in-place case.
		private async Task<ChangeInfo> ReloadEditorIfNeeded(int targetIndex, bool verifyDesignTimeData)
		{
			var newChanges = ChangeInfo.None;

			if (EditorsManager.OverlayMode.HasFlag(OverlayMode.InPlace))
			{
				var success = await EditorsManager.ReloadItem(InPlaceEditor!);
				if (!success)
				{
					newChanges |= await CloseEditorsToIndex(targetIndex - 1, verifyDesignTimeData);
				}

				if (EditorsManager.VisibleOverlayRequired())
				{
					_overlayManager?.ShowOverlay();
				}

				newChanges |= ChangeInfo.ToolRefresh;
			}

			return newChanges;
		}

		// Returns true when there are no design-time values, or when none of them belong to an
		// element still present in the running app. Otherwise the user is prompted, with wording
		// that depends on closingEditor. Declining returns false and keeps the values; accepting
		// clears them.
		public async Task<bool> CheckDesignTimeData(bool closingEditor)
		{
			if (_designTimeService is {HasDesignValues: true})
			{
				var foundAnyElement = false;
				foreach (var item in _designTimeService.AllDesignValues())
				{
					if (AppUpdater.TryGetElement(item.objectId, out var element))
					{
						foundAnyElement = true;
						break;
					}
				}

				if (!foundAnyElement)
				{
					return true;
				}

				var shouldProceed = closingEditor 
					? await ConfirmRemovingDesignTimeDataClosingEditor() 
					: await ConfirmRemovingDesignTimeExitingHD();

				if (!shouldProceed)
				{
					return false;
				}

				AppUpdater.ClearDesignTimeValues();
			}

			return true;
		}

		// With neither panel visible only the minimum heights drop to 0 and the row heights are
		// left unchanged. With some visible, each visible row gets 1* and MinimumToolHeight, and
		// each hidden row gets height 0. For example, toolbox only gives a toolbox row of 1* and a
		// hierarchy row of 0.
		private void OnLeftSideToolsChanged()
		{
			var hasVisiblePanels = ViewModel.ToolboxVisible || ViewModel.ElementsVisible;
			var starZero = new GridLength(0);
			switch (hasVisiblePanels)
			{
				case false:
					_toolboxRowDef.MinHeight = 0;
					_hierarchyRowDef.MinHeight = 0;
					break;
				case true:
					var hasToolboxVisible = ViewModel.ToolboxVisible;
					var hasElementsVisible = ViewModel.ElementsVisible;
					var star1 = new GridLength(1, GridUnitType.Star);
					_toolboxRowDef.MinHeight = hasToolboxVisible ? MinimumToolHeight : 0;
					_hierarchyRowDef.MinHeight = hasElementsVisible ? MinimumToolHeight : 0;
					_toolboxRowDef.Height = hasToolboxVisible ? star1 : starZero;
					_hierarchyRowDef.Height = hasElementsVisible ? star1 : starZero;
					break;
			}
		}

		// XAML UI updates are disabled while Hot Design is active. The message handler's active
		// state follows the same flag, and both are set only after activation or deactivation has
		// finished.
		private async void OnHotDesignActiveChanged(object? sender, EventArgs args)
		{
			if (ViewModel.HotDesignActive)
			{
				await OnHotDesignActive();
			}
			else
			{
				await OnHotDesignInactive();
			}

			AppUpdater.XamlUpdateService.UIUpdatesEnabled = !ViewModel.HotDesignActive;

			if (_clientMessageHandler != null)
			{
				_clientMessageHandler.IsActive = ViewModel.HotDesignActive;
			}
		}

		// The width is stored only while the left tools are visible. The panel is clipped to its
		// new bounds so its content does not draw outside it.
		private void LeftSideSizeChanged(object sender, SizeChangedEventArgs args)
		{
			if (ViewModel.LeftSideToolsVisible)
			{
				ViewModel.LeftSideWidth = args.NewSize.Width;
			}

			if (sender is UIElement element)
			{
				element.Clip =  new RectangleGeometry { Rect = new Windows.Foundation.Rect(0, 0, args.NewSize.Width, args.NewSize.Height) };
			}
		}

		// The width is stored only while the properties panel or the agent chat occupies the right
		// side.
		private void RightSideSizeChanged(object sender, SizeChangedEventArgs args)
		{
			if (ViewModel.PropertiesVisible || ViewModel.IsAgentChatActive)
			{
				ViewModel.RightSideWidth = args.NewSize.Width;
			}
		}

		public FrameworkElement GetInPlaceEditorElement() => InPlaceEditor.EditingElement;

		// An in-app flyout editor and the popup overlay belong to external tooling, so they are
		// closed before the in-app tools are shown and the layout is initialised.
		public async Task ShowTooling()
		{
			await CloseAnyInAppFlyoutEditorIfExists();

			OverlayManager.CloseOverlay();
			PopupManager.DeactivateKeepPopupsOpen();

			ViewModel.ShowsToolsInApp = true;
			ViewModel.HotDesignActive = true;

			await ViewModel.InitializeLayout();
		}
		// Returns false when the user declines interrupting a running generation or removing
		// design-time data. Once it proceeds, pending XAML updates are processed, even if Hot
		// Design was already inactive.
		public async Task<bool> TryHideTooling()
		{
			if (ViewModel.HotDesignActive)
			{
				var shouldProceed = true;
				if (ViewModel.IsGenerating)
				{
					shouldProceed = await ConfirmDisableHDWhenAgentMode();
					if (!shouldProceed)
					{
						return false;
					}
					SendMessage<CancelGenerateXamlMessage>();
				}

				shouldProceed = await CheckDesignTimeData(false);
				if (!shouldProceed)
				{
					return false;
				}

				HideTooling();
			}
			await AppUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();
			return true;
		}

		// An async void method, so callers continue before the layout re-initialisation finishes.
		// The selected app mode index is reset to 0 before deactivation.
		private async void HideTooling()
		{
			ViewModel.SelectedAppMode = 0;
			OverlayManager.CloseOverlay();
			PopupManager.DeactivateKeepPopupsOpen();
			if (ViewModel.HotDesignActive)
			{
				ViewModel.HotDesignActive = false;
				await ViewModel.InitializeLayout();
			}
		}

		/// <summary>
		/// Setup external tooling
		/// </summary>
		public async void ShowExternalTooling()
		{
			// Panels are hidden in the app. The message carries the app instance id, current log
			// level, theme and agent mode so the external tool can match them.
			ViewModel.ShowsToolsInApp = false;
			ViewModel.VisiblePanels = VisiblePanel.None;

			// Ensure HD is active and in design mode so overlays render and can be toggled
			if (!ViewModel.DesignMode)
			{
				ViewModel.DesignMode = true;
			}
			if (!ViewModel.HotDesignActive)
			{
				ViewModel.HotDesignActive = true;
			}

			bool isDarkMode = this.ActualTheme == Microsoft.UI.Xaml.ElementTheme.Dark;
			SendMessage(new ExternalToolingMessage(AppFeaturesProvider.Current.AppInstanceId, this.Log().LogLevel(), isDarkMode, ViewModel.IsAgentMode));
			await ViewModel.InitializeLayout();
			await ShowApplicationOverlaysInPopup();
		}

		// Teardown order: popups are disposed, generation is cancelled in agent mode, breakpoints
		// are restored, and all editors are closed without prompting for design-time data. Then
		// the overlay is hidden and the selection is cleared both locally and on the tool side.
		private async Task OnHotDesignInactive()
		{
			_popupManager?.Dispose();

			if (ViewModel.IsAgentMode)
			{
				CancelGenerateXaml();
			}

			Responsive.ClearBreakpointsOverride();
			await CloseAllEditors(verifyDesignTimeData: false);
			ContentOverlay.Hide();
			ClearSelection();
			ViewModel.OverlayMode = OverlayMode.None;
			SendMessage(SelectElementsMessage.ClearSelectionMessage);
		}

		// Unwinds the stack to the index of the first editor in flyout mode. It returns None
		// without closing anything when there is no such editor.
		private Task<ChangeInfo> CloseAnyInAppFlyoutEditorIfExists()
		{
			var inappTplEditor = EditorsManager.FirstOrDefault(e => e.OverlayMode == OverlayMode.Flyout);
			if (inappTplEditor is null)
			{
				return Task.FromResult(ChangeInfo.None);
			}

			return CloseEditorsToIndex(EditorsManager.IndexOf(inappTplEditor), false);
		}

		// Count − 2 removes exactly the top editor. For example, with 3 editors the target is 1,
		// so one is removed, after the design-time data check.
		private Task<ChangeInfo> CloseCurrentEditor() => CloseEditorsToIndex(EditorsManager.Count() - 2, true);

		// Target 0 keeps only the root editor of the current mode.
		private Task<ChangeInfo> CloseAllEditors(bool verifyDesignTimeData) => CloseEditorsToIndex(0, verifyDesignTimeData);

		// The overlay must be open before the application overlays are configured. They receive
		// the adorners' design area, the view model as DataContext, and the overlay view model.
		private async Task ShowApplicationOverlaysInPopup()
		{
			OverlayManager.OpenOverlay();

			// Wait for popups to render, otherwise it might be in invalid state.
			await Task.Yield();

			OverlayManager.ApplicationOverlays.DesignArea = AdornersLayer?.DesignArea;
			OverlayManager.ApplicationOverlays.DataContext = this.ViewModel;
			OverlayManager.ApplicationOverlays.Initialize(ViewModel.ApplicationOverlaysViewModel, AppUpdater, appInfoProvider: this);
		}

		// Popups are initialised before the adorners. In-app tooling switches to design mode, and
		// external tooling opens the popup overlays instead. The overlay mode is then synced,
		// tools are refreshed, breakpoints are overridden for the app content, and the
		// named-element roots restart from the current root element.
		private async Task OnHotDesignActive()
		{
			await PopupManager.Initialize();
			// Wait for popups to render, otherwise it might be in invalid state.
			await Task.Yield();

			AdornersLayer.Initialize(ViewModel.DesignerOverlayViewModel, host: this);

			if (ViewModel.ShowsToolsInApp)
			{
				ViewModel.DesignMode = true;
			}
			else
			{
				await ShowApplicationOverlaysInPopup();
			}

			ViewModel.OverlayMode = EditorsManager.OverlayMode;

			SendMessage(UserInformationMessage.Empty);
			AppUpdater.RefreshTools(true, true, true, true);
			Responsive.OverrideBreakpoints(ActualContent);

			_namedElementsProvider.Clear();
			_namedElementsProvider.PushRootElement(EditorsManager.GetRootElement());
		}

		// Listeners get the current root element with the new items; the broker request asks for
		// the selected elements to be broadcast.
		private void OnSelectionChanged(IReadOnlyList<ElementSelection> newItems)
		{
			SelectedElementsCollectionChanged?.Invoke(this, new SelectedCollectionChangedEventArgs(ViewModel.AppModeManager.GetRootElement(), newItems));
			SendMessage<SelectedElementsRequestMessage>();
			_selectionService?.UpdateSelection(newItems);
		}

		public void UpdateBreadcrumbNavigation()
		{
			ViewModel.BreadcrumbViewModel.BreadcrumbItems = EditorsManager.GetBreadcrumbItems();
		}

		// Selects an element only if an identifier can be computed for it, clearing any user
		// message. Otherwise the user is told the type cannot be selected.
		public void SelectElement(FrameworkElement itemToSelect, bool replaceSelection = true)
		{
			if (itemToSelect.TryToElementIdentifier(out var identifier))
			{
				var elementSelection = ElementSelection.Create(itemToSelect, identifier);
				AddToSelection(replaceSelection, [elementSelection]);
				SendMessage(UserInformationMessage.Empty);

			}
			else
			{
				BrokerRegistration.SendUserInformationMessage(PredefinedMessages.ItemAdornerIsNotFrameworkElement, itemToSelect.GetType().Name);
			}
		}

		// Goes through the message handler so a local request follows the same path as an incoming
		// AddParentToElement message.
		public Task AddParentToElement(FrameworkElement element, PropertyName parent)
		{
			return ClientMessageHandler.ProcessAddParentToElementMessage(new AddParentToElementMessage(element.ToElementIdentifier(), parent));
		}

		// The editor is pushed and the layout updated even when the push is refused. In that case
		// the top editor is closed again, with design-time data verification. On success it
		// returns ExitInPlaceEditors, and the template's UI host becomes the newest named-element
		// root.
		public async Task<ChangeInfo> EditTemplate(ElementIdentifierWithPath templateIdentifierWithPath)
		{
			if (_brokerRegistration is null)
			{
				return ChangeInfo.None;
			}
			ContentOverlay.ClearTarget();

			var templateEditor = new DataTemplateEditor(_objectDescriptor, AppUpdater, templateIdentifierWithPath);

			// Necessary for popups
			await Task.Yield();

			var allowPush = await EditorsManager.PushTemplateEditor(templateIdentifierWithPath.Id, templateEditor);

			ViewModel.RequestDataContextIndex();

			_namedElementsProvider.PushRootElement(templateEditor.UIHost);

			await ChangeDesignerLayout();
			UpdateBreadcrumbNavigation();
			_overlayManager?.HideOverlay();
			InPlaceEditor.Hide();

			if (!allowPush)
			{
				return await CloseEditorsToIndex(EditorsManager.EditorsCount - 2, true);
			}

			return ChangeInfo.ExitInPlaceEditors;
		}

		// An element smaller than 10 on either side is rejected with a message giving its rounded
		// size. For example, 8×40 is refused. An element that cannot be resolved is not rejected
		// here, and a failed push closes the top editor.
		public async Task<ChangeInfo> EditUserControl(ElementIdentifier elementId)
		{
			if (_brokerRegistration is null)
			{
				return ChangeInfo.None;
			}

			// Enforce minimum size before opening the in-place editor
			const double minEdgePx = 10d;
			if (this.AppUpdater.TryGetElement(elementId, out var candidate) && candidate is FrameworkElement fe)
			{
				if (fe.ActualWidth < minEdgePx || fe.ActualHeight < minEdgePx)
				{
					this.BrokerRegistration.SendUserInformationMessage(
							PredefinedMessages.InPlaceEditorOfUserControlDoesNotApply,
							fe.GetType().Name, Math.Round(fe.ActualWidth), Math.Round(fe.ActualHeight), minEdgePx);
					return ChangeInfo.None;
				}
			}
			
			ContentOverlay.ClearTarget();

			// Evaluate the CreateInPlaceUserControl method on the UI thread (caling it outside an UI dispatch might return null)
			await Task.Yield();

			var opened = false;
			opened = await EditorsManager.Push(EditorItem.CreateInPlaceUserControl(elementId, InPlaceEditor));

			if (!opened)
			{
				return await CloseEditorsToIndex(EditorsManager.EditorsCount - 2, true);
			}

			ViewModel.RequestDataContextIndex();
			// Schedule on the next UI frame so the overlay can be measured/clamped before layout (avoids transient left=0 paint)
			await Task.Yield();
			await ChangeDesignerLayout();
			UpdateBreadcrumbNavigation();

			InPlaceEditor.Show();
			// After opening, the hierarchy is requested again and the selection cleared, because
			// the visible element tree has changed.
			this.SendMessage<HierarchyRequestMessage>();
			ClearSelection();

			return ChangeInfo.ExitInPlaceEditors;
		}

		// An unresolvable control type name is ignored without a message.
		public async Task AddStory(AddStoryMessage asm)
		{
			if(asm.FullyQualifiedControlTypeName.GetTypeFromTypeName() is {} t)
				await AppUpdater.AddStory(t, asm.StyleKey);
		}

		// Switches to design mode and, unless a story editor is already on top, pops to the root.
		// The overlay mode captured before the pop is restored after the story opens. The intro
		// shows only when no story is open, and non-data-template stories select their content.
		public async Task OpenStory(OpenStoryMessage esm)
		{
			if (AppModeManager.CurrentAppMode != AppMode.Design)
				AppModeManager.ChangeAppMode(AppMode.Design);
			var mode = EditorsManager.OverlayMode;
			if (EditorsManager.CurrentItem is not IStoryEditorItem)
			{
				AppModeManager.CurrentEditorsManager.PopToIndex(0);
			}
			await AppModeManager.StoryEditor.OpenStory(esm.Story, AppUpdater); 
			ViewModel.OverlayMode = mode;
			ViewModel.StoryIntroIsVisible = AppModeManager.StoryEditor.CurrentStory is null;
			ViewModel.Centralize();
			await ChangeDesignerLayout();

			if (!esm.Story.IsDataTemplate() 
				&& AppModeManager.StoryEditor.CurrentStory is Story { Content: FrameworkElement fe })
			{
				SelectElement(fe);
			}
			else
			{
				ClearSelection();
			}
		}

		public async Task ProcessServerAddStoryResponseMessage(ServerAddStoryResponseMessage sas)
		{
			// newly added stories are appended at the end of the file, needs to be updated:
			await AppUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();
		}

		// The overlay is shown whether or not the push succeeded; the push result is returned.
		private async Task<bool> EditPopup(Popup popup)
		{
			var success = await EditorsManager.Push(EditorItem.CreateInPlacePopup(popup, InPlaceEditor));

			ViewModel.RequestDataContextIndex();
			OverlayManager.ShowOverlay();

			await ChangeDesignerLayout();

			UpdateBreadcrumbNavigation();

			return success;
		}

		public async Task UpdateEditors()
		{
			await EditorsManager.UpdateEditors();
		}

		// IsInitializingLayout brackets the update. Layout work happens only while Hot Design is
		// active, but the designer message is always sent at the end.
		private async Task ChangeDesignerLayout()
		{
			ViewModel.IsInitializingLayout = true;

			if (ViewModel.HotDesignActive)
			{
				await ViewModel.ChangeDesignerLayout(EditorsManager.CurrentDesignSettingsKey, EditorsManager.CurrentDesignSize, EditorsManager.OverlayMode);

				ZoomContainer.ElementOnFocus = EditorsManager.OverlayMode.HasFlag(OverlayMode.InPlace) ? InPlaceEditor.EditingElement : null;
				if (ZoomContainer.ElementOnFocus is { } editorEle &&
					VisualTreeHelper.GetParent(PreviewInsertGrid) as UIElement is { } overlayParent)
				{
					// Maps the editing element into the preview grid's parent coordinates. For
					// example, an editor at (120, 80) sized 300×200 gives a top-left-aligned
					// margin of 120,80 and a size of 300×200.
					var transform = editorEle.TransformToVisual(overlayParent);

					// Transform the bounding rect of the element
					var topLeft = transform.TransformPoint(new Windows.Foundation.Point(0, 0));
					var bottomRight = transform.TransformPoint(new Windows.Foundation.Point(topLeft.X + editorEle.ActualWidth, topLeft.Y + editorEle.ActualHeight));

					PreviewInsertGrid.Margin = new Thickness(topLeft.X, topLeft.Y, 0, 0);
					PreviewInsertGrid.Height = editorEle.ActualHeight;
					PreviewInsertGrid.Width = editorEle.ActualWidth;
					PreviewInsertGrid.HorizontalAlignment = HorizontalAlignment.Left;
					PreviewInsertGrid.VerticalAlignment = VerticalAlignment.Top;
				}
				else
				{
					// NaN restores automatic sizing so the grid stretches over its parent again.
					PreviewInsertGrid.Margin = new Thickness(0);
					PreviewInsertGrid.Height = double.NaN;
					PreviewInsertGrid.Width = double.NaN;
					PreviewInsertGrid.HorizontalAlignment = HorizontalAlignment.Stretch;
					PreviewInsertGrid.VerticalAlignment = VerticalAlignment.Stretch;
				}

				InPlaceEditor.Visibility = ViewModel.IsInPlaceMode ? Visibility.Visible : Visibility.Collapsed;
			}

			ViewModel.IsInitializingLayout = false;

			ViewModel.SendDesignerMessage();
		}

		// Falls back from the template editor's parent type name to the in-place editor's element
		// name, then to an empty string.
		public string TemplateElementName
		{
			get
			{
				return ActiveTemplateEditor?.ParentElement?.GetType().Name ?? InPlaceEditor.ElementName ?? string.Empty;
			}
		}

		// Without an active template editor, the constant "UserControl" is used.
		public PropertyName TemplatePropertyNameInEditor => ActiveTemplateEditor?.DataPropertyName ?? "UserControl";

		// This overload does not update the sender id used for echo filtering.
		private void SendMessage<T>() where T : IHotDesignMessage, new()
		{
			_brokerRegistration?.SendMessage<T>();
		}

		private void SendMessage(IHotDesignMessage message)
		{
			_brokerRegistration?.SendMessage(message);
			// The sender id is recorded even when no broker registration exists.
			_designerMessageSenderId = message.SenderId;
		}

		// The properties flag is sent as the negation of PropertiesHidden.
		public void NotifyToolWindowChanges()
		{
			if (_isUpdatingFromToolWindowMessage)
			{
				return; // The message was sent from the server, do not sent again
			}

			SendMessage(new ToolWindowMessage(
				ViewModel.DesignMode,
				ViewModel.ToolboxVisible,
				ViewModel.ElementsVisible,
				!ViewModel.PropertiesHidden,
				ViewModel.IsAgentMode));
		}

		// Ignores a designer request carrying the id of the last message this host sent.
		public async Task UpdateDesigner(DesignerRequestMessage dm)
		{
			if (dm.SenderId == _designerMessageSenderId)
			{
				return;
			}

			await ViewModel.UpdateDesigner(dm);
		}

		public async Task UpdateOverlay()
		{
			await AdornersLayer.UpdateAllAdornments();
		}

		// A null flag means unchanged. For example, panels Toolbox|Properties with ElementsVisible
		// true and PropertiesVisible false become Toolbox|Elements. Turning agent mode on outside
		// design mode forces design mode and a re-broadcast, and so does a cancelled confirmation.
		public async Task UpdateToolWindows(ToolWindowMessage twm)
		{
			_isUpdatingFromToolWindowMessage = true;
			var broadcastToolWindowChanges = false;
			try
			{
				if (ViewModel.ShowsToolsInApp)
				{
					var visiblePanels = ViewModel.VisiblePanels;
					if (twm!.ToolboxVisible is { } toolboxVisible)
					{
						visiblePanels = toolboxVisible
							? visiblePanels | VisiblePanel.Toolbox
							: visiblePanels & ~VisiblePanel.Toolbox;
					}

					if (twm.ElementsVisible is { } elementsVisible)
					{
						visiblePanels = elementsVisible
							? visiblePanels | VisiblePanel.Elements
							: visiblePanels & ~VisiblePanel.Elements;
					}

					if (twm.PropertiesVisible is { } propertiesVisible)
					{
						visiblePanels = propertiesVisible
							? visiblePanels | VisiblePanel.Properties
							: visiblePanels & ~VisiblePanel.Properties;
					}

					ViewModel.VisiblePanels = visiblePanels;
				}

				var designMode = twm!.DesignMode ?? ViewModel.DesignMode;

				var canChange = await ConfirmDesignModeChangeAsync(designMode);

				if (canChange)
				{
					var isAgentMode = twm.AgentMode ?? ViewModel.IsAgentMode;
					if (ViewModel.IsAgentMode != isAgentMode
							&& isAgentMode is true && !ViewModel.DesignMode)
					{
						designMode = true;
						broadcastToolWindowChanges = true;
					}
					ViewModel.TryChangeIsAgentMode(isAgentMode);
					ViewModel.DesignMode = designMode;
				}
				else
				{
					// The user cancelled the design mode change,
					// so we need to notify the tool windows changed
					broadcastToolWindowChanges = true;
				}
			}
			finally
			{
				// Reset in finally so an exception cannot leave outgoing tool-window messages
				// suppressed. The broadcast below runs after the reset so it is actually sent.
				_isUpdatingFromToolWindowMessage = false;
			}

			if (broadcastToolWindowChanges)
			{
				NotifyToolWindowChanges();
			}
		}

		// Only leaving design mode needs confirmation: first for interrupting a running
		// generation, then for design-time data, after which all editors close. Entering design
		// mode or keeping the same mode returns true.
		private async Task<bool> ConfirmDesignModeChangeAsync(bool designMode)
		{
			if (ViewModel.DesignMode != designMode)
			{
				// Wait for other popups to finish closing
				await Task.Yield();

				if (ViewModel.DesignMode)
				{
					if (ViewModel.IsGenerating)
					{
						var shouldProceed = await ShowConfirmationAsync(ToolWindowViewModel.PromptConfirmDesignModeInterruptAgentGenerationViewModel);
						if (shouldProceed)
						{
							CancelGenerateXaml();
						}
						else
						{
							return false;
						}
					}
					var shouldProceedClosingEditors = await CheckDesignTimeData(true);

					if (shouldProceedClosingEditors)
					{
						await CloseAllEditors(false);
					}

					return shouldProceedClosingEditors;
				}
			}
			return true;
		}

		public void UpdateRevertingMessage(bool isReverting, bool isRestoring)
		{
			ViewModel.IsReverting = isReverting;
			ViewModel.IsRestoring = isRestoring;
		}

		public async Task BroadcastHierarchy(bool fromTool, bool flushCache)
		{
			// Broadcast changes only if change was not initiated from a tool (e.g. the elements tree)
			// or if a tool has later request a forced broadcast
			_isHierarchyBroadcastingEnabled |= fromTool;

			if (_isHierarchyBroadcastingEnabled)
			{
				if (flushCache)
				{
					InvalidateHierarchyCache();
				}

				// The scope tree is always built from the Application editor's root, while the
				// hierarchy follows the current mode's root.
				var rootElement = ViewModel.AppModeManager.AppEditor.GetRootElement();
				var scopeTree = _hierarchyLogic?.CreateScopeHierarchy(rootElement);
				var hierarchy = GetCurrentHierarchy();

				// Send overlay info so the tree can show what is selected and at which level
				ElementIdentifierWithPath? selectionInOverlay = null;
				if (ViewModel.OverlayMode == OverlayMode.Templated)
				{
					// In templated mode the last child of the current editors grid is taken as the
					// open template editor, and its identifier tells the tree which level is being
					// edited.
					selectionInOverlay = (CurrentEditorsGrid.Children.LastOrDefault() as DataTemplateEditor)?.TemplateIdentifierWithPath;
				}

				BrokerRegistration!.SendMessage(new HierarchyResponseMessage(hierarchy, scopeTree, selectionInOverlay, BreadcrumbItems));
				await BroadcastContextOptions();
			}
		}

		// Sends details only when both services exist and the logic produces a message for the
		// current selection.
		public void BroadcastPropertiesForSelectedElements()
		{
			if (_designTimeService is { } && _objectDetailsLogic is { })
			{
				var message = _objectDetailsLogic.RequestObjectDetails(CurrentSelection, AppUpdater, _designTimeService);
				if (message is { })
				{
					BrokerRegistration!.SendMessage(message);
				}
			}
		}

		public HierarchyItem? GetCurrentHierarchy()
		{
			if (ViewModel.OverlayMode == OverlayMode.Templated)
			{
				// If the we are editing the NESTED property of a FRAMEWORK BUILT-IN template (eg Button.ContentTemplate)
				// then we need to capture the CurrentSelection during CreateTemplateHierarchy
				return _hierarchyLogic?.CreateTemplateHierarchy(
					rootElement: ViewModel.AppModeManager.GetRootElement(),
					TemplateElementName,
					TemplatePropertyNameInEditor,
					[.. CurrentSelection.Select(x => x.ToElementIdentifierWithPath())]);				
			}
			else
			{
				// Both branches pass the current selection as identifiers with paths so the tree
				// can mark it.
				return _hierarchyLogic?.CreateHierarchy(
					rootElement: ViewModel.AppModeManager.GetRootElement(), 
					[.. CurrentSelection.Select(x => x.ToElementIdentifierWithPath())]);
			}
		}

		public void InvalidateHierarchyCache() => _hierarchyLogic?.InvalidateCache();

		// Credits are fetched without cancellation. The view name and data context type come from
		// the same options used for XAML generation.
		public async Task BroadcastContextOptions()
		{
			var cost = await this.AppUpdater.RetrieveCreditsUsed(CancellationToken.None);
			var viewPathAndXaml = PopulateXamlGenerationOptions(XamlGenerationOptions.Empty);
			var isGenerating = ViewModel!.IsGenerating;
			var contextOptionChangedMessage = new ContextOptionChangedMessage(
				XamlGeneratorCost: cost,
				ViewName: viewPathAndXaml.ViewName,
				TypeNameOfDataContext: viewPathAndXaml.DataContext?.GetType()?.Name,
				IsGenerating: isGenerating,
				LastPreviewGenerationThreadId: ViewModel.PreviewThreadId,
				CurrentGenerationThreadId: _currentGenerationRequestId);

			BrokerRegistration!.SendMessage(contextOptionChangedMessage);
		}

		public void ClearPreview()
		{
			PreviewContent.Child = null;
			ViewModel.PreviewThreadId = null;
		}

		// Returns the last Page among the hierarchy's visible descendants, or null when there is
		// none.
		public Page? GetMostInnerPage()
		{
			var currentHierarchy = GetCurrentHierarchy();
			var innermostPage = ((currentHierarchy?.VisibleDescendants(hi => hi is ElementHierarchyItem { Element: Page }) ?? [])
				.LastOrDefault() as ElementHierarchyItem)?.Element as Page;

			return innermostPage;
		}

		public void DismissIntroPrompt()
		{
			// Mark as dismissed so the overlay no longer shows
			ViewModel.HotDesignIntroViewModel.IsFirstLaunch = false;
		}

		// If the preview already holds an element for the same generation thread, it is returned
		// without parsing again. Non-element XAML returns null and leaves the previous preview
		// untouched. The thread id is recorded before yielding, and the element is attached
		// afterwards with measure and arrange invalidated.
		public async Task<FrameworkElement?> CreatePreviewForGeneratedXaml(Guid generationThreadId, string generatedXaml)
		{
			if (PreviewContent.Child is FrameworkElement previewContent && ViewModel.PreviewThreadId == generationThreadId)
			{
				return previewContent;
			}

			var namespaces = XamlParser.ExtractNamespacesFromDocument(generatedXaml);
			DependencyObject obj = await AppUpdater.CreateFromXaml(generatedXaml, namespaces);
			if (obj is not FrameworkElement element)
			{
				return null;
			}

			var viewPathAndXaml = PopulateXamlGenerationOptions(XamlGenerationOptions.Empty);
			var dataContext = viewPathAndXaml.DataContext;
			if (dataContext is not null)
			{
				element.DataContext = dataContext;
			}

			ViewModel.PreviewThreadId = generationThreadId;

			await Task.Yield();

			PreviewContent.Child = element;
			element.InvalidateMeasure();
			element.InvalidateArrange();
			PreviewContent.InvalidateMeasure();
			PreviewContent.InvalidateArrange();

			return element;
		}

		public void CancelGenerateXaml()
		{
			_generateXamlTokenSource?.Cancel();
			_generateXamlTokenSource = null;
			_currentGenerationRequestId = null;
			ViewModel.IsGenerating = false;
		}
		
		// Only the exact informational text "Canceled..." is suppressed; other types with that
		// text still show.
		public void UpdateNotificationViewMessage(string message, NotificationViewType type)
		{
			if (type is NotificationViewType.Information && message == "Canceled...")
			{
				return;
			}
			
			ViewModel.NotificationViewText = message;
			ViewModel.ChatNotificationViewType = type;
		}
		
		public void UpdateNotificationViewCompletionMessage(string message, NotificationViewType type)
		{
			UpdateNotificationViewMessage(message, type);
			
			// The teaching tip opens only when agent notifications are visible.
			if (ViewModel.AgentNotificationVisible)
			{
				ViewModel.IsOpenNotificationViewTeachingTip = true;
			}
		}

		// Popup mode describes the innermost Page and returns the options unchanged when there is
		// none. Other modes describe the current root element with the current data context and
		// the current item's detail name. Both read the original XAML of the view from the shadow
		// DOM.
		private XamlGenerationOptions PopulateXamlGenerationOptions(XamlGenerationOptions options)
		{
			object? dataContext = null;
			var currentDetailName = string.Empty;

			if (AppModeManager.CurrentEditorsManager.OverlayMode is OverlayMode.Popup)
			{
				var page = GetMostInnerPage();
				if (page is null)
				{
					return options;
				}

				(var ownerXaml, _) = AppUpdater.GetOriginalXamlFromShadowDom(page.ToElementIdentifier());

				options = options with
				{
					DataContext = page.DataContext,
					View = page,
					ViewName = page.GetType().Name ?? "Default",
					ExistingViewXaml = ownerXaml
				};
			}
			else
			{
				dataContext = AppModeManager.GetCurrentDataContext();
				currentDetailName = AppModeManager.CurrentEditorsManager.CurrentItem.DetailName;

				// The root element of the app (which contains the edited item)
				var view = AppModeManager.GetRootElement();
				(var ownerXaml, _) = AppUpdater.GetOriginalXamlFromShadowDom(view.ToElementIdentifier());

				options = options with
				{
					DataContext = AppModeManager.GetCurrentDataContext(),
					View = view,
					ViewName = AppModeManager.CurrentEditorsManager.CurrentItem.DetailName,
					ExistingViewXaml = ownerXaml
				};
			}

			return options;
		}

		// Any exception, or XAML that yields no element, produces an empty result with zero size.
		private async Task<(ImageSource? Preview, byte[] AsImage, int Width, int Height)> ProcessCreatePreviewForGeneratedXamlMessage(Guid generationThreadId, string generatedXaml)
		{
			try
			{
				if (await CreatePreviewForGeneratedXaml(generationThreadId, generatedXaml) is { } previewElement)
				{
					return await CreateThumbnailForPreviewElement(previewElement);
				}

				return (default, default, 0, 0);
			}
			catch
			{
				return (default, default, 0, 0);
			}
		}

		public void CleanPreviewGeneratedXaml()
		{
			PreviewContent.Child = null;
			ViewModel.PreviewThreadId = null;
		}

		// Inactive maps to None, external tools to External, and in-app tools to InApp.
		public ToolingOption GetCurrentToolingOption()
		{
			if (!ViewModel.HotDesignActive)
			{
				return ToolingOption.None;
			}

			if (!ViewModel.ShowsToolsInApp)
			{
				return ToolingOption.External;
			}

			return ToolingOption.InApp;
		}

		// Explicit implementation that exposes the control's own XamlRoot to IXamlRootProvider
		// consumers.
		XamlRoot IXamlRootProvider.XamlRoot => base.XamlRoot;

		// Names must match the x:Name values in the control template. DeviceBorder is the only one
		// without the PART_ prefix.
		private static class Parts
		{
			public const string DeviceBorder = nameof(DeviceBorder);
			public const string ApplicationArea = "PART_ApplicationArea";
			public const string ZoomContainer = "PART_ZoomContainer";
			public const string AppEditorsGrid = "PART_AppEditorsGrid";
			public const string DesignEditorsGrid = "PART_DesignEditorsGrid";
			public const string StoryEditor = "PART_StoryEditor";
			public const string ContentOverlay = "PART_ContentOverlay";
			public const string PreviewInsertGrid = "PART_PreviewInsertGrid";
			public const string InPlaceEditor = "PART_InPlaceEditor";
			public const string LeftSideColumnDefinition = "PART_LeftSideColumnDefinition";
			public const string RightSideColumnDefinition = "PART_RightSideColumnDefinition";
			public const string LeftSideGrid = "PART_LeftSideGrid";
			public const string RightSideGrid = "PART_RightSideGrid";
			public const string PreviewContent = "PART_PreviewContent";
			public const string ActualContent = "PART_ActualContent";
			public const string AdornersLayer = "PART_AdornersLayer";
			public const string RevertButton = "PART_RevertButton";
			public const string RestoreButton = "PART_RestoreButton";
			public const string TopToolbar = "PART_TopToolbar";
		}

		// Visual state group and state names referenced by the TemplateVisualState attributes on
		// the class.
		private static class States
		{
			public const string GroupHotDesignStates = "HotDesignStates";
			public const string HotDesignInactive = nameof(HotDesignInactive);
			public const string HotDesignActive = nameof(HotDesignActive);

			public const string GroupRightSideStates = "RightSideStates";
			public const string RightSideHidden = nameof(RightSideHidden);
			public const string RightSideVisible = nameof(RightSideVisible);

			public const string GroupLeftSideStates = "LeftSideStates";
			public const string LeftSideHidden = nameof(LeftSideHidden);
			public const string LeftSideToolboxVisible = nameof(LeftSideToolboxVisible);
			public const string LeftSideTreeVisible = nameof(LeftSideTreeVisible);
			public const string LeftSideToolboxAndTreeVisible = nameof(LeftSideToolboxAndTreeVisible);
		}
	}
}
