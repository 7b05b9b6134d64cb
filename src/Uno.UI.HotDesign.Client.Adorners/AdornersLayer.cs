using System.ComponentModel;
using Windows.Foundation;
using Uno.UI.HotDesign.Client.Controls;

namespace Uno.UI.HotDesign.Client.Adorners;

/// <summary>
/// The layer of the designer that shows the adornments of the design area: one on each selected element, on the element under the
/// pointer and on the drop target, each drawn over its element's bounds with its margin, padding and border thickness.
/// </summary>
public partial class AdornersLayer : Canvas
{
	public static readonly DependencyProperty DesignAreaProperty =
		DependencyProperty.Register(nameof(DesignArea), typeof(FrameworkElement), typeof(AdornersLayer), new PropertyMetadata(null));

	public FrameworkElement? DesignArea
	{
		get => (FrameworkElement?)GetValue(DesignAreaProperty);
		set => SetValue(DesignAreaProperty, value);
	}

	internal DesignerOverlayViewModel? ViewModel { get; private set; }

	internal IAppInfoProvider? Host { get; private set; }

	internal void Initialize(DesignerOverlayViewModel viewModel, IAppInfoProvider host)
	{
		if (ViewModel is not null && Host is not null)
		{
			ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
			Host.SelectedElementsCollectionChanged -= OnSelectionChanged;
		}

		(ViewModel, Host) = (viewModel, host);
		viewModel.PropertyChanged += OnViewModelPropertyChanged;
		host.SelectedElementsCollectionChanged += OnSelectionChanged;
		_ = UpdateAllAdornments();
	}

	private void OnSelectionChanged(object? sender, SelectedCollectionChangedEventArgs e) => _ = UpdateAllAdornments();

	private void OnViewModelPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName is nameof(DesignerOverlayViewModel.ElementUnderCursor) or nameof(DesignerOverlayViewModel.TemplateElementUnderCursor) or nameof(DesignerOverlayViewModel.TargetElement))
		{
			_ = UpdateAllAdornments();
		}
	}

	/// <summary>Shows the adornments of the current selection, hovered element and drop target, reusing those of the elements already adorned.</summary>
	internal Task UpdateAllAdornments()
	{
		var wanted = new List<(FrameworkElement Element, AdornmentType Type)>();
		if (ViewModel is { } viewModel && Host is { } host)
		{
			wanted.AddRange(host.CurrentSelection.Select(s => (s.LastFrameworkElement(), host.CurrentSelection.Count > 1 ? AdornmentType.SelectionItem : AdornmentType.Default)));
			if (viewModel.TargetElement is { } target)
			{
				wanted.Add((target, AdornmentType.Target));
			}
			if (viewModel.TemplateElementUnderCursor is { } template)
			{
				wanted.Add((template, AdornmentType.TemplateElement));
			}
			if (viewModel.ElementUnderCursor is { } hovered)
			{
				wanted.Add((hovered, AdornmentType.Hover));
			}
		}
		wanted = [.. wanted.DistinctBy(w => w.Element)];

		foreach (var adornment in Children.Cast<Adornment>().ToArray())
		{
			var adornmentViewModel = (AdornmentViewModel)adornment.DataContext;
			if (!wanted.Any(w => w.Element == adornmentViewModel.AdornedElement))
			{
				Children.Remove(adornment);
				adornmentViewModel.AdornedElement = null;
			}
		}

		foreach (var (element, type) in wanted)
		{
			var adornment = Children.Cast<Adornment>().FirstOrDefault(a => ((AdornmentViewModel)a.DataContext).AdornedElement == element);
			if (adornment is null)
			{
				adornment = new Adornment();
				var shown = adornment;
				adornment.DataContext = new AdornmentViewModel(element, DesignArea ?? this, () => Place(shown));
				Children.Add(adornment);
			}
			((AdornmentViewModel)adornment.DataContext).AdornmentType = type;
			Place(adornment);
		}

		return Task.CompletedTask;
	}

	/// <summary>Puts the adornment over its element and gives it the element's margin, padding and border thickness as drawn in the layer.</summary>
	private void Place(Adornment adornment)
	{
		if (adornment.DataContext is not AdornmentViewModel { AdornedElement: { } element } viewModel || !element.IsLoaded || !Children.Contains(adornment))
		{
			return;
		}

		var transform = element.TransformToVisual(this);
		var bounds = viewModel.LastBounds = transform.TransformBounds(new Rect(0, 0, element.ActualWidth, element.ActualHeight));
		viewModel.UpdateMargin(transform);
		viewModel.UpdatePadding(transform);
		viewModel.UpdateBorderThickness(transform);

		SetLeft(adornment, bounds.X);
		SetTop(adornment, bounds.Y);
		adornment.Width = bounds.Width;
		adornment.Height = bounds.Height;
	}
}
