/*
 * Turns pointer gestures on the template's background grid into view-model actions. Entering and
 * leaving toggle pointer-over state, and a double tap edits the story component. A right tap
 * builds a context menu for the element the view model reports. The two Style dependency
 * properties are only passed on to that menu and its items.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = Parts.OverlayBackground, Type = typeof(Grid))] // Background of the overlay
public sealed class StoryInteractionOverlay : ContentControl
{
	private static class Parts
	{

		public const string OverlayBackground = "PART_OverlayBackground";
	}
	private Grid? _overlayBackground;

	private Grid? OverlayBackground => _overlayBackground;

	private StoryInteractionOverlayViewModel? ViewModel => this.DataContext as StoryInteractionOverlayViewModel;

	#region Dependency Properties

	public static readonly DependencyProperty MenuFlyoutPresenterStyleProperty =
		DependencyProperty.Register(
			nameof(MenuFlyoutPresenterStyle),
			typeof(Style),
			typeof(StoryInteractionOverlay),
			new PropertyMetadata(null));
	public static readonly DependencyProperty MenuFlyoutItemStyleProperty =
		DependencyProperty.Register(
			nameof(MenuFlyoutItemStyle),
			typeof(Style),
			typeof(StoryInteractionOverlay),
			new PropertyMetadata(null));
	#endregion

	#region Lifecycle

	public StoryInteractionOverlay()
	{
		DefaultStyleKey = typeof(StoryInteractionOverlay);
	}

	public Style MenuFlyoutPresenterStyle
	{
		get => (Style)GetValue(MenuFlyoutPresenterStyleProperty);
		set => SetValue(MenuFlyoutPresenterStyleProperty, value);
	}

	public Style MenuFlyoutItemStyle
	{
		get => (Style)GetValue(MenuFlyoutItemStyleProperty);
		set => SetValue(MenuFlyoutItemStyleProperty, value);
	}

	protected override void OnApplyTemplate()
	{
		// The template must supply a Grid named PART_OverlayBackground; all four gesture handlers
		// are attached to that grid.
		_overlayBackground = GetTemplateChild(Parts.OverlayBackground) as Grid;

		if (OverlayBackground is null)
		{
			throw new InvalidOperationException("DesignerOverlay template is missing required parts.");
		}

		OverlayBackground.PointerEntered += OnPointerEntered;
		OverlayBackground.PointerExited += OnPointerExited;
		OverlayBackground.RightTapped += OnRightTapped;
		OverlayBackground.DoubleTapped += OnDoubleTapped;
	}
	#endregion

	private void OnRightTapped(object sender, RightTappedRoutedEventArgs e)
	{
		// With no view model or no open story, a right tap does nothing.
		if (ViewModel?.CurrentStory is not { } currentStory)
		{
			return;
		}

		var storyParam = ViewModel.GetStoryParameters();

		// A menu is built only when the parameters carry an element ID. It is shown only if the
		// helper reports that at least one item was added and a target exists, positioned at the
		// pointer relative to the current story.
		if (storyParam?.ElementID is not null)
		{
			MenuFlyout menu = new()
			{
				MenuFlyoutPresenterStyle = MenuFlyoutPresenterStyle
			};

			var isItemAdded = ContextMenuHelper.TryPopulateContextMenu(
				ViewModel.Broker,
				menu,
				MenuFlyoutItemStyle,
				null,
				storyParam.ElementName,
				storyParam.ElementID,
				storyParam.ParentId,
				false,
				false,
				false,
				false,
				null,
				true,
				false);
			if (isItemAdded && storyParam.FlyoutTarget is not null)
			{
				menu.ShowAt(storyParam.FlyoutTarget, e.GetPosition(currentStory));
			}
		}
	}

	private void OnDoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
		=> ViewModel?.EditStoryComponent();

	private void OnPointerExited(object sender, PointerRoutedEventArgs e)
	{
		// Pointer-over is cleared unless the event source is a FrameworkElement directly inside
		// the background grid, so moving among the grid's own children keeps the hover state.
		if (e.OriginalSource is not FrameworkElement { } source || !OverlayBackground!.Children.Contains(source))
		{
			ViewModel?.ClearPointerOver();
		}

		// Allow the event to continue to propagate
		e.Handled = false;
	}

	private void OnPointerEntered(object sender, PointerRoutedEventArgs e)
	{
		// Hover is set on every enter, and Handled stays false so parent elements also receive the
		// event.
		ViewModel?.SetPointerOver();

		// Allow the event to continue to propagate
		e.Handled = false;
	}
}
