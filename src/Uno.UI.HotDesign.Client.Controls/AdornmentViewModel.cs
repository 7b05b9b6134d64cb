/*
 * Holds the binding state for one adorned element inside the design area. The adorner strategy is
 * chosen from the element's runtime type. `AdornmentType` drives a set of boolean flags, and any
 * change to it raises `AdornmentTypeChanged` and calls the redraw callback. The `Update*` methods
 * take a transform from the caller. Each one recomputes border, padding or margin values through
 * the static `IAdorner` helpers and stores both the original and the transformed thicknesses for
 * binding.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Data;
using Uno.UI.HotDesign.Client.Adorners;
using Uno.UI.HotDesign.Client.Core.Controls;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

[Bindable]
internal partial class AdornmentViewModel : ObservableObject
{
	private readonly Action _onRedrawRequired;
	/// <summary>
	/// This is evaluated on every read, and the first matching case wins, so a type derived from
	/// `Grid` gets `GridAdorner`. Any other element type, or a null element, yields null.
	/// </summary>
	public IAdorner? Adorner => AdornedElement switch
	{
		Grid => GridAdorner.Instance,
		StackPanel => StackPanelAdorner.Instance,
		SwipeControl => SwipeControlAdorner.Instance,
		_ => null,
	};

	/// <summary>
	/// The generated setter runs only when the value actually changes. It then notifies every
	/// derived flag and the description, and calls `OnAdornmentTypeChanged` below.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(IsDefault))]
	[NotifyPropertyChangedFor(nameof(IsPreview))]
	[NotifyPropertyChangedFor(nameof(IsHover))]
	[NotifyPropertyChangedFor(nameof(IsTemplateElement))]
	[NotifyPropertyChangedFor(nameof(IsTarget))]
	[NotifyPropertyChangedFor(nameof(IsSelectionItem))]
	[NotifyPropertyChangedFor(nameof(AdornedElementDescription))]
	private AdornmentType _adornmentType;

	/// <summary>
	/// These flags are computed on each read and are not stored. They refresh through the
	/// notifications declared on `_adornmentType`.
	/// </summary>
	public bool IsHover => AdornmentType == AdornmentType.Hover;

	public bool IsTemplateElement => AdornmentType == AdornmentType.TemplateElement;

	public bool IsDefault => AdornmentType == AdornmentType.Default;

	public bool IsPreview => AdornmentType == AdornmentType.Preview;

	public bool IsTarget => AdornmentType == AdornmentType.Target;
	public bool IsSelectionItem => AdornmentType == AdornmentType.SelectionItem;

	public event EventHandler? AdornmentTypeChanged;

	/// <summary>
	/// Element events are subscribed only in the constructor, for the element passed there.
	/// Assigning a different element later refreshes the description but does not move those
	/// handlers.
	/// </summary>
	[ObservableProperty]
	[NotifyPropertyChangedFor(nameof(AdornedElementDescription))]
	private FrameworkElement? _adornedElement;

	[ObservableProperty]
	private FrameworkElement? _designArea;

	[ObservableProperty]
	private Rect _lastBounds;

	[ObservableProperty]
	private bool _isLoaded;

	/// <summary>
	/// Starts at zero and is overwritten by `UpdateBorderThickness` with the transformed border
	/// thickness.
	/// </summary>
	[ObservableProperty]
	private Thickness _borderThicknessSpace = new Thickness(0);

	[ObservableProperty]
	private ThicknessAdornmentViewModel _paddingAdornmentVM = ThicknessAdornmentViewModel.CreatePaddingVM();

	[ObservableProperty]
	private ThicknessAdornmentViewModel _marginAdornmentVM = ThicknessAdornmentViewModel.CreateMarginVM();

	[ObservableProperty]
	private bool _autoHidePadding;

	/// <summary>
	/// Holds the transformed margin, the same value written to `MarginAdornmentVM.Transformed`, but
	/// as a separate `ThicknessViewModel` instance.
	/// </summary>
	[ObservableProperty]
	private ThicknessViewModel _tMargin = ThicknessViewModel.FromThickness(new Thickness(0));

	[ObservableProperty]
	private bool _autoHideMargin;
	public AdornmentViewModel(FrameworkElement adornedElement, FrameworkElement designArea, Action redrawCallback)
	{
		AdornedElement = adornedElement;
		DesignArea = designArea;
		SubscribeToAdornedElementEvents();
		_onRedrawRequired = redrawCallback;
	}

	private void SubscribeToAdornedElementEvents()
	{
		if (AdornedElement is not null)
		{
			AdornedElement.LayoutUpdated += OnAdornedElementLayoutUpdated;
			AdornedElement.Loaded += OnLoaded;
			AdornedElement.Unloaded += OnUnloaded;
			// The element may already be loaded before these handlers are attached, so the flag is
			// seeded from its current state.
			IsLoaded = AdornedElement.IsLoaded;
		}
	}

	/// <summary>
	/// Skips the callback when it is null. It still raises a change for the description so that
	/// bound text is recomputed.
	/// </summary>
	protected void RequireRedraw()
	{
		_onRedrawRequired?.Invoke();
		OnPropertyChanged(nameof(AdornedElementDescription));
	}

	private void OnUnloaded(object sender, RoutedEventArgs e)
	{
		// Reads the element's real state instead of assuming false. If the element is gone, the
		// result is false.
		IsLoaded = AdornedElement?.IsLoaded ?? false;
	}

	private void OnLoaded(object sender, RoutedEventArgs e)
	{
		IsLoaded = AdornedElement?.IsLoaded ?? false;
	}

	internal void UpdateBorderThickness(GeneralTransform transform)
	{
		if (AdornedElement == null)
		{
			return;
		}

		// Only the transformed border thickness is kept. The untransformed one is discarded.
		var (_, tBorderThickness) =
			IAdorner.GetTransformedBorderThickness(AdornedElement, transform);

		BorderThicknessSpace = tBorderThickness;
	}

	internal void UpdatePadding(GeneralTransform transform)
	{
		if (AdornedElement == null)
		{
			return;
		}

		var (originalPadding, transformedPadding) =
			IAdorner.GetTransformedPadding(AdornedElement, transform);

		// `Original` and `Transformed` are each replaced with new instances built from the raw
		// thicknesses.
		PaddingAdornmentVM.Original = ThicknessViewModel.FromThickness(originalPadding);
		PaddingAdornmentVM.Transformed = ThicknessViewModel.FromThickness(transformedPadding);
	}

	internal void UpdateMargin(GeneralTransform transform)
	{
		if (AdornedElement == null)
		{
			return;
		}
		var (originalMargin, transformedMargin) =
			IAdorner.GetTransformedMargin(AdornedElement, transform);
		TMargin = ThicknessViewModel.FromThickness(transformedMargin);
		MarginAdornmentVM.Original = ThicknessViewModel.FromThickness(originalMargin);
		MarginAdornmentVM.Transformed = ThicknessViewModel.FromThickness(transformedMargin);
	}

	/// <summary>
	/// Fires only on a real change because of the generated setter. Listeners are notified before
	/// the redraw is requested.
	/// </summary>
	partial void OnAdornmentTypeChanged(AdornmentType value)
	{
		AdornmentTypeChanged?.Invoke(this, EventArgs.Empty);
		RequireRedraw();
	}
}
