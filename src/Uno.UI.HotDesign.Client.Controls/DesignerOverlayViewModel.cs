using CommunityToolkit.Mvvm.ComponentModel;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.ApplicationMode;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Placement;
using Uno.UI.HotDesign.Logic.Abstractions;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// The state of the designer overlay on the canvas: the elements under the pointer, pressed and dragged, the drop target and
/// where a drop would place the dragged element; and the services the overlay acts through.
/// </summary>
[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class DesignerOverlayViewModel(
	IAnalyticsService analytics,
	IAppInfoProvider appInfoProvider,
	IAppUpdater appUpdater,
	IAppFeaturesProvider appFeaturesProvider,
	IAppModeManager appModeManager,
	IMessageBrokerRegistration broker,
	IObjectDescriptor objectDescriptor,
	IHierarchyLogic hierarchyLogic,
	IToolboxItemsLogic toolboxItemsLogic) : ObservableObject
{
	private bool _previewSized;

	public IAnalyticsService Analytics => analytics;

	public IAppInfoProvider AppInfoProvider => appInfoProvider;

	public IAppUpdater AppUpdater => appUpdater;

	public IAppFeaturesProvider AppFeaturesProvider => appFeaturesProvider;

	public IMessageBrokerRegistration Broker => broker;

	public IObjectDescriptor ObjectDescriptor => objectDescriptor;

	public IHierarchyLogic HierarchyLogic => hierarchyLogic;

	public IToolboxItemsLogic ToolboxItemsLogic => toolboxItemsLogic;

	/// <summary>The root of the edited content (the app, a template, a story...).</summary>
	public FrameworkElement RootElement => appModeManager.GetRootElement();

	[ObservableProperty]
	private FrameworkElement? _elementUnderCursor;

	[ObservableProperty]
	private FrameworkElement? _templateElementUnderCursor;

	/// <summary>The container a drop would go into.</summary>
	[ObservableProperty]
	private FrameworkElement? _targetElement;

	/// <summary>The element being dragged (an element of the app, or a new one from the toolbox).</summary>
	[ObservableProperty]
	private FrameworkElement? _previewElement;

	public MouseInfo MouseState { get; set; } = new();

	public DragInfo DragState { get; set; } = new();

	/// <summary>Whether the dragged element would land elsewhere than where it was.</summary>
	public bool IsThereSomethingToMove
		=> DragState.CurrentPlacement is { } current
			&& current.ToPlacementIdentifier() != DragState.OriginalPlacement?.ToPlacementIdentifier();

	public void Reset()
	{
		ResetPreviewElementDimensions();
		ElementUnderCursor = null;
		TemplateElementUnderCursor = null;
		PreviewElement = null;
		ClearTarget();
		ResetMouseAndDragState();
	}

	public void ClearTarget() => TargetElement = null;

	public void ResetMouseAndDragState()
	{
		MouseState = new();
		DragState = new();
	}

	/// <summary>Gives an empty container dragged from the toolbox a size to be seen while it is dragged.</summary>
	public void UpdatePreviewElementSizeIfNeeded()
	{
		if (PreviewElement is { } preview && double.IsNaN(preview.Width) && double.IsNaN(preview.Height) && preview.MinWidth == 0 && preview.MinHeight == 0)
		{
			preview.MinWidth = preview.MinHeight = 40;
			_previewSized = true;
		}
	}

	public void ResetPreviewElementDimensions()
	{
		if (_previewSized && PreviewElement is { } preview)
		{
			preview.MinWidth = preview.MinHeight = 0;
		}
		_previewSized = false;
	}

	/// <summary>The state of the pointer on the overlay.</summary>
	internal sealed record MouseInfo(bool IsPressed = false, bool IsProcessingMove = false, FrameworkElement? PressedElement = null);

	/// <summary>The state of a drag: where it comes from, where the element was and would be placed, how the pointer moved.</summary>
	internal sealed record DragInfo(
		bool IsDragging = false,
		DragOrigin Origin = DragOrigin.Layout,
		IPlacementData? OriginalPlacement = null,
		IPlacementData? CurrentPlacement = null,
		Point PointerOffset = default)
	{
		public PointerMovement PointerMovement { get; init; } = new();
	}
}
