/*
 * Turns pointer and drag-and-drop input on an overlay into element selection, context menus and
 * XAML change requests for the app being designed. Pointer handlers hit-test in RootElement
 * coordinates through PointExtensions.TryGetElementAtPoint and record press and move progress in
 * the view model's MouseState and DragState records. A release then selects an element, while
 * enough movement starts a system drag instead. Drag events build a preview element from a toolbox
 * item's XAML on enter, and on drop dispatch on DragState.Origin: layout drags send a move message
 * through ApplicationChangeWrapper, and toolbox or slot drags send add or apply-template messages
 * through the broker. All state is shared through the DataContext view model and a few fields, and
 * a drop handled with a view model always finishes with ResetOverlayUI.
 */
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Abstractions;
using Uno.UI.HotDesign.Client.Extensions;
using Uno.UI.HotDesign.Client.Placement;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

[TemplatePart(Name = Parts.OverlayBackground, Type = typeof(Canvas))]
internal partial class DesignerOverlay : ContentControl
{
	/// <summary>
	/// Assigned in OnApplyTemplate, which throws if the template lacks the part, so the handlers
	/// can only run after the canvas exists.
	/// </summary>
	private Canvas _overlayBackground;
	/// <summary>
	/// Cleared together with PreviewElement whenever a drag starts, completes, is dropped or leaves
	/// the overlay.
	/// </summary>
	private BitmapImage? _uIOverrideImage;
	/// <summary>
	/// Kept in step with the context flyout by Flyout_Opened and Flyout_Closed; while true, leaving
	/// the overlay does not clear TemplateElementUnderCursor.
	/// </summary>
	private bool _isContextMenuOpen;
	/// <summary>
	/// While true, SelectElement ignores every request; ResetOverlayUI and OverlayDragLeave set it
	/// back to false.
	/// </summary>
	private bool _isSelectionFrozen;
	/// <summary>
	/// Fallback design item for ToolBoxDragCompleted when the drop's drag data yields none; cleared
	/// at the end of every toolbox or slot drop.
	/// </summary>
	private ToolboxItem? _dragItem;

	/// <summary>
	/// Null whenever DataContext is not a DesignerOverlayViewModel, which is why nearly every
	/// handler returns early on null.
	/// </summary>
	private DesignerOverlayViewModel? ViewModel => DataContext as DesignerOverlayViewModel;

	private Canvas OverlayBackground => _overlayBackground;

	public Style MenuFlyoutPresenterStyle
	{
		get => (Style)GetValue(MenuFlyoutPresenterStyleProperty);
		set => SetValue(MenuFlyoutPresenterStyleProperty, value);
	}

	public static readonly DependencyProperty MenuFlyoutPresenterStyleProperty =
		DependencyProperty.Register(nameof(MenuFlyoutPresenterStyle), typeof(Style), typeof(DesignerOverlay), new PropertyMetadata(null));

	public Style MenuFlyoutItemStyle
	{
		get => (Style)GetValue(MenuFlyoutItemStyleProperty);
		set => SetValue(MenuFlyoutItemStyleProperty, value);
	}

	public static readonly DependencyProperty MenuFlyoutItemStyleProperty =
		DependencyProperty.Register(nameof(MenuFlyoutItemStyle), typeof(Style), typeof(DesignerOverlay), new PropertyMetadata(null));

	public Style MenuFlyoutSubItemStyle
	{
		get => (Style)GetValue(MenuFlyoutSubItemStyleProperty);
		set => SetValue(MenuFlyoutSubItemStyleProperty, value);
	}

	public static readonly DependencyProperty MenuFlyoutSubItemStyleProperty =
		DependencyProperty.Register(nameof(MenuFlyoutSubItemStyle), typeof(Style), typeof(DesignerOverlay), new PropertyMetadata(null));

	/// <summary>
	/// Builds a new list from the current selection on every read and is empty without a view
	/// model; handed to hit testing in the right-tap, first-move and Alt-release paths.
	/// </summary>
	private IReadOnlyList<FrameworkElement> SelectedElements =>
		ViewModel is not null
			? [.. ViewModel.AppInfoProvider.CurrentSelection.Select(x => x.Element)]
			: [];

	/// <summary>
	/// Falls back to the overlay itself when there is no view model or root, so GetPosition and hit
	/// testing always have a reference element.
	/// </summary>
	private FrameworkElement RootElement => ViewModel?.RootElement ?? this;

	public DesignerOverlay()
	{
		DefaultStyleKey = typeof(DesignerOverlay);
	}

	/// <summary>
	/// Input is taken from the template's background canvas, not from the control, so every handler
	/// below runs for events raised on that canvas.
	/// </summary>
	protected override void OnApplyTemplate()
	{
		_overlayBackground = GetTemplateChild(Parts.OverlayBackground) as Canvas
			?? throw new InvalidOperationException("DesignerOverlay template is missing required parts.");

		OverlayBackground.PointerPressed += OverlayPointerPressed;
		OverlayBackground.PointerMoved += OverlayPointerMoved;
		OverlayBackground.PointerReleased += OverlayPointerReleased;
		OverlayBackground.PointerExited += OverlayPointerExited;
		OverlayBackground.RightTapped += OverlayRightTapped;
		OverlayBackground.DoubleTapped += OverlayDoubleTapped;

		OverlayBackground.DragEnter += OverlayDragEnter;
		OverlayBackground.DragStarting += OverlayDragStarting;
		OverlayBackground.DragOver += OverlayDragOver;
		OverlayBackground.Drop += OverlayDropped;
		OverlayBackground.DragLeave += OverlayDragLeave;
	}

	/// <summary>
	/// Opens a context flyout for the element under a right tap, holding the shortcut key together
	/// with Shift to request the non-default menu. A right-button press also sets IsPressed, so
	/// mouse and drag state are reset afterwards to stop a later move from treating it as a drag or
	/// a release from selecting.
	/// </summary>
	private void OverlayRightTapped(object sender, RightTappedRoutedEventArgs e)
	{
		if (ViewModel is null)
		{
			return;
		}

		var rootElementPoint = e.GetPosition(RootElement);
		if (PointExtensions.TryGetElementAtPoint(rootElementPoint, ViewModel.HierarchyLogic, RootElement, out var element, SelectedElements)
			&& element != null)
		{
			// The flyout is placed relative to the hit element, while hit testing used root
			// coordinates.
			var point = e.GetPosition(element);
			// The success flag is ignored; whatever the out values hold is passed straight to
			// OpenFlyoutFor.
			_ = FrameworkElementExtensions.TryGetTemplateAtPoint(element, RootElement, rootElementPoint, ViewModel.ObjectDescriptor, out var templatedParentId, out var templatedParentPropertyName, out var templatedParentPropertyType, out var templatedProperty, out _);
			var isNonDefault = VirtualKeyHelper.IsShortcutKeyDown() && VirtualKeyHelper.IsShiftKeyDown();
			OpenFlyoutFor(element, point, templatedParentPropertyName, templatedParentPropertyType, templatedProperty, templatedParentId, isNonDefault);
			ViewModel.ResetMouseAndDragState();
		}
	}

	private void OverlayPointerPressed(object sender, PointerRoutedEventArgs e)
	{
		if (ViewModel is null)
		{
			return;
		}

		// Positions here are relative to the sender canvas, used only to read which buttons are
		// down.
		var pointerPoint = e.GetCurrentPoint(sender as UIElement);
		var props = pointerPoint.Properties;
		// Do not handle if middle button is pressed
		if (props.IsMiddleButtonPressed)
		{
			return;
		}

		// A press only marks IsPressed and starts a fresh PointerMovement in overlay coordinates;
		// the pressed element is resolved later, on the first move or on release.
		ViewModel.MouseState = ViewModel.MouseState with
		{
			IsPressed = true
		};

		ViewModel.DragState = ViewModel.DragState with
		{
			PointerMovement = new PointerMovement().UpdatePosition(e.GetCurrentPoint(this).Position)
		};
	}

	/// <summary>
	/// IsProcessingMove guards against re-entry: moves that arrive while an earlier one is still
	/// awaiting StartDragAsync are dropped, and the finally block clears the flag after early
	/// returns and exceptions too.
	/// </summary>
	private async void OverlayPointerMoved(object sender, PointerRoutedEventArgs e)
	{
		if (ViewModel is null || ViewModel.MouseState.IsProcessingMove)
		{
			return;
		}

		ViewModel.MouseState = ViewModel.MouseState with
		{
			IsProcessingMove = true
		};

		try
		{
			var pointerPoint = e.GetCurrentPoint(RootElement).Position;
			// Hover tracking runs for every move, pressed or not; a template element under the
			// cursor is tracked only when the hit element is an ItemsControl.
			if (PointExtensions.TryGetElementAtPoint(pointerPoint, ViewModel.HierarchyLogic, RootElement, out var element) && element is not null)
			{
				ViewModel.ElementUnderCursor = element;
				if (element is ItemsControl && FrameworkElementExtensions.TryGetTemplateAtPoint(element, RootElement, pointerPoint, ViewModel.ObjectDescriptor, out var templateParentId, out var templateParentProperty, out var templateParentType, out var templateProperty, out var templateElement) && templateElement is not null)
				{
					var templateFrameworkElement = templateElement as FrameworkElement;
					ViewModel.TemplateElementUnderCursor = templateFrameworkElement;

				}
				else
				{
					ViewModel.TemplateElementUnderCursor = null;
				}
			}
			else
			{
				ViewModel.ElementUnderCursor = null;
				ViewModel.TemplateElementUnderCursor = null;
			}

			// Movement is tracked in overlay coordinates, matching the press position, so the drag
			// threshold compares like with like.
			ViewModel.DragState = ViewModel.DragState with
			{
				PointerMovement = ViewModel.DragState.PointerMovement.UpdatePosition(e.GetCurrentPoint(this).Position)
			};


			//Start Dragging: When Pressed and more than one pixel movement
			if (ViewModel.MouseState.IsPressed)
			{
				// The first move after a press resolves PressedElement with the selection-aware
				// hit test; if that finds nothing, the move is logged and abandoned with IsPressed
				// left set.
				if (ViewModel.MouseState.PressedElement == null)
				{
					if (!PointExtensions.TryGetElementAtPoint(pointerPoint, ViewModel.HierarchyLogic, RootElement, out element, SelectedElements))
					{
						if (this.Log().IsEnabled(LogLevel.Warning))
						{
							this.Log().LogWarning($"Mouse move event raised outside of any selectable elements");
						}
						return;
					}

					ViewModel.MouseState = ViewModel.MouseState with
					{
						PressedElement = element
					};
				}

				if (ViewModel.MouseState.PressedElement == null)
				{
					return;
				}

				// IsValidMovement decides, per pointer device type, whether the movement since the
				// press counts as a drag; once it does, the old preview is cleared and a system
				// drag starts from the canvas, which raises the drag events handled below.
				if (ViewModel.DragState.PointerMovement.IsValidMovement(e.Pointer.PointerDeviceType))
				{
					ViewModel.PreviewElement = null;
					_uIOverrideImage = null;
					var pointerPoints = e.GetCurrentPoint(OverlayBackground);
					var dragResult = await OverlayBackground.StartDragAsync(pointerPoints);
				}
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Information))
			{
				this.Log().LogInformation("Error in pointer moved handler {error}", ex.Message);
			}
		}
		finally
		{
			ViewModel.MouseState = ViewModel.MouseState with
			{
				IsProcessingMove = false
			};
		}
	}

	/// <summary>
	/// Selects the pressed element on release. When no move resolved one, it hit-tests now, passing
	/// the current selection and the Alt flag only while Alt is held, and an empty list otherwise.
	/// </summary>
	private void OverlayPointerReleased(object sender, PointerRoutedEventArgs e)
	{
		if (ViewModel is null)
		{
			return;
		}

		if (ViewModel.MouseState.PressedElement is null)
		{
			var isAltDown = e.IsAltPressed();
			if (!PointExtensions.TryGetElementAtPoint(e.GetCurrentPoint(RootElement).Position, ViewModel.HierarchyLogic, RootElement, out var element, isAltDown ? SelectedElements : [], isAltDown) || element is null)
			{
				if (this.Log().IsEnabled(LogLevel.Warning))
				{
					this.Log().LogWarning($"Mouse released event raised outside of any selectable elements");
				}
				return;
			}

			ViewModel.MouseState = ViewModel.MouseState with
			{
				PressedElement = element
			};
		}

		// Holding the shortcut key adds to the selection; without it the new element replaces the
		// whole selection.
		SelectElement(ViewModel.MouseState.PressedElement, !e.KeyModifiers.HasFlag(VirtualKeyHelper.ShortcutKey));

		// Clears press and drag state so the next press starts from a clean PointerMovement and no
		// PressedElement.
		ViewModel.ResetMouseAndDragState();
	}

	private void OverlayPointerExited(object sender, PointerRoutedEventArgs e)
	{
		if (ViewModel != null)
		{
			ViewModel.ElementUnderCursor = null;
			if (!_isContextMenuOpen)
			{
				ViewModel.TemplateElementUnderCursor = null;
			}
		}

	}

	#region SizeChanged

	/// <summary>
	/// Time of the last size change seen, updated on every call whether or not a reset happened.
	/// </summary>
	DateTimeOffset _lastResizeChanged = DateTimeOffset.MinValue;
	/// <summary>
	/// Resets the overlay only when a dimension changed by more than half a pixel and the previous
	/// change was over a second ago. With changes at 0 s after a pause, then at 0.4 s and 0.9 s,
	/// only the first can reset, and a steady stream under a second apart never does.
	/// </summary>
	private void OnSizeChanged(object sender, SizeChangedEventArgs args)
	{
		if (_lastResizeChanged < DateTimeOffset.Now.AddSeconds(-1))
		{
			if ((Math.Abs(args.PreviousSize.Width - args.NewSize.Width) > .5)
				|| Math.Abs(args.PreviousSize.Height - args.NewSize.Height) > .5)
			{
				ResetOverlayUI();
			}

		}
		_lastResizeChanged = DateTimeOffset.Now;
	}

	#endregion

	#region UI helpers

	public void Hide()
	{
		ResetOverlayUI();
	}

	public void ResetOverlayUI()
	{
		// Unfreezes selection before resetting the view model, so a reset always leaves selection
		// requests working.
		_isSelectionFrozen = false;
		ViewModel?.Reset();
	}

	private void ShowFlyout(MenuFlyout flyout, FrameworkElement element, Point location)
	{
		// The Opened and Closed handlers keep _isContextMenuOpen in step with this flyout for
		// OverlayPointerExited.
		flyout.ShowAt(element, location);

		flyout.Opened += Flyout_Opened;
		flyout.Closed += Flyout_Closed;
	}

	private void Flyout_Opened(object? sender, object e) => _isContextMenuOpen = true;

	private void Flyout_Closed(object? sender, object e) => _isContextMenuOpen = false;

	private void SelectElement(FrameworkElement element, bool replaceAllSelection)
	{
		if (_isSelectionFrozen)
		{
			return;
		}

		// No-op without a view model; selection itself is kept by AppInfoProvider, which
		// SelectedElements reads back.
		ViewModel?.AppInfoProvider.SelectElement(element, replaceAllSelection);
	}

	#endregion

	#region Drag Behavior

	/// <summary>
	/// Finishes a drag of an existing layout element. It needs both a preview and a current
	/// placement, and it sends a move only when IsThereSomethingToMove holds and an AppUpdater
	/// exists. Whatever branch runs, the preview, override image and target element are cleared at
	/// the end.
	/// </summary>
	private async void CanvasDragCompleted()
	{
		if (ViewModel is null)
		{
			return;
		}

		this.Log().LogDebug($"Determining XAML changes");
		if (ViewModel.PreviewElement != null && ViewModel.DragState.CurrentPlacement != null)
		{
			if (ViewModel.IsThereSomethingToMove)
			{
				this.Log().LogDebug($"XAML changes required");

				if (ViewModel.AppUpdater != null)
				{
					try
					{
						// The message is built before PreviewElement is cleared because the
						// element identifier is read from the preview.
						var moveMessage = new MoveElementInXamlMessage(ViewModel.PreviewElement.ToElementIdentifier(), ViewModel.DragState.CurrentPlacement.ToPlacementIdentifier());

						ViewModel.PreviewElement = null;
						_uIOverrideImage = null;

						var changeResult = await ApplicationChangeWrapper.ChangeApplication(ViewModel.AppInfoProvider, ViewModel.AppUpdater, moveMessage);
						// The user is told about the change only when the update reports a change;
						// ChangeInfo.None sends nothing.
						if (changeResult.ChangeInfo != ChangeInfo.None)
						{
							ViewModel.Broker.SendUserInformationMessage(PredefinedMessages.ControlAdded, moveMessage.ElementToMove.ElementTypeName);
						}
					}
					catch (Exception ex)
					{
						if (this.Log().IsEnabled(LogLevel.Warning))
						{
							this.Log().LogWarning(ex, "Failed to add new element to the page.");
						}

						ViewModel.Broker.SendUserInformationMessage(PredefinedMessages.ExceptionOnAddNewElement, ex.Message);
					}
				}

				else
				{
					this.Log().LogDebug("AppInfoProvider was not available to update XAML.");
					if (this.Log().IsEnabled(LogLevel.Error))
					{
						this.Log().LogError("AppInfoProvider was not available to update XAML.");
					}
				}
			}
			else
			{
				//In case Where Is No Point to Change the Assembly or Move the Element
				this.Log().LogDebug($"XAML changes NOT REQUIRED");
				if (this.Log().IsEnabled(LogLevel.Information))
				{
					this.Log().LogInformation($"Drag produced no change that requires updating the XAML.");
				}
			}
		}
		else
		{
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError($"Tried to handle DragCompleted but no ViewModel.PreviewElement was known");
			}
		}

		ViewModel.PreviewElement = null;
		_uIOverrideImage = null;
		ViewModel.TargetElement = null;
		this.Log().LogDebug("MovementDragCompleted");
	}

	/// <summary>
	/// Only the first enter of a drag builds a preview, and later enters are ignored while one
	/// exists. On success, movement tracking restarts and the drag is marked as a toolbox drag
	/// before the preview is sized.
	/// </summary>
	private async void OverlayDragEnter(object sender, DragEventArgs e)
	{
		if (ViewModel is null)
		{
			return;
		}
		//we use the first one, as we do not allow to drag multiple elements at the moment and overlay may showing up only ones.
		if (ViewModel.PreviewElement is not null)
		{
			return;
		}

		ViewModel.PreviewElement = await GetPreviewFromToolBox(e);
		_uIOverrideImage = null;
		if (ViewModel.PreviewElement is not null)
		{
			ViewModel.DragState = ViewModel.DragState with
			{
				PointerMovement = new PointerMovement()
			};
			ViewModel.DragState = ViewModel.DragState with
			{
				IsDragging = true,
				Origin = DragOrigin.Toolbox
			};
			ViewModel.UpdatePreviewElementSizeIfNeeded();
		}
	}

	private async Task<FrameworkElement?> GetPreviewFromToolBox(DragEventArgs e)
		=> await e.ToDesignItem() is { } design ? CreatedPreviewFromToolboxItem(design) : null;

	/// <summary>
	/// Builds a live preview from a toolbox item's XAML. The raw text is parsed into a tree for its
	/// design-time properties, design-time elements are stripped, missing namespaces are added, and
	/// the result is loaded with XamlReader. A failed first parse is only logged, leaving xamlTree
	/// null, so no design-time values are applied then.
	/// </summary>
	private FrameworkElement? CreatedPreviewFromToolboxItem(ToolboxItem designItem)
	{
		object? newElement = null;

		if (!string.IsNullOrWhiteSpace(designItem?.Xaml))
		{
			var document = new CodeDocument(designItem.Xaml.AsMemory(), "toolbox-item.xaml", designItem.Xaml.GetHashCode().ToString());
			if (!XamlParser.TryParseIntoTree(document, out var xamlTree, out var parseError, designItem.XamlNamespaces) && this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning($"Failed to parse toolbox item XAML: {parseError}");
			}

			var overlaysRemovedResult = document.RemoveDesignTimeElements();
			var overlaysRemoved = overlaysRemovedResult.ToString();
			//add Xamlnamespaces if not included
			var updatedText = XamlParser.EnsureIncludeRequiredNamespaces(overlaysRemoved, designItem.XamlNamespaces);
			// XamlReader.Load runs only when the namespace-completed text parses; otherwise the
			// preview is null.
			newElement = XamlParser.TryParseIntoTree(updatedText, out _, out _) ? Microsoft.UI.Xaml.Markup.XamlReader.Load(updatedText) : null;
			SetPreviewContentTag(newElement);
			if (newElement is FrameworkElement element && ViewModel != null && xamlTree != null)
			{
				var designTimeProperties = ViewModel.AppUpdater.ExtractDesignTimeProperties(xamlTree);
				ViewModel.AppUpdater.UpdateWithDesignTimeValues(element, designTimeProperties);
			}
		}
		else
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning($"Unable to get ToolboxItem with appropriate content from drag args for '{designItem?.DisplayName}'");
			}
		}

		if (newElement == null)
		{
			if (this.Log().IsEnabled(LogLevel.Warning))
			{
				this.Log().LogWarning($"No item to show as preview in drag overlay.");
			}
		}

		return newElement as FrameworkElement;
	}

	private static void SetPreviewContentTag(object? newItem)
	{
		if (newItem is FrameworkElement toolboxItemPreviewElement)
		{
			// Marks the element as preview content through its Tag.
			toolboxItemPreviewElement.Tag = "HotDesignPreviewContent";
		}
	}

	/// <summary>
	/// Dispatches a drop on where the drag began; origins other than Layout, Toolbox and Slot only
	/// hide the drag visuals. Failures are logged and reported to the user with the origin, and the
	/// finally block resets the overlay after every drop.
	/// </summary>
	private async void OverlayDropped(object sender, DragEventArgs e)
	{
		if (ViewModel is null)
		{
			return;
		}

		try
		{
			ResetDragUIOveride(e);
			switch (ViewModel.DragState.Origin)
			{
				case DragOrigin.Layout:
					CanvasDragCompleted();
					break;
				case DragOrigin.Toolbox:
				case DragOrigin.Slot:
					await ToolBoxDragCompleted(e);
					break;
			}
		}
		catch (Exception ex)
		{
			if (this.Log().IsEnabled(LogLevel.Error))
			{
				this.Log().LogError(ex, $"Error handling OverlayDropped: {ex.Message}");
			}

			ViewModel.Broker.SendUserInformationMessage(PredefinedMessages.ExceptionOnOverlayDropped, ViewModel.DragState.Origin, ex.Message);
		}
		finally
		{
			ResetOverlayUI();
		}
	}

	/// <summary>
	/// Turns a toolbox or slot drop into a broker message, provided the current placement has a
	/// container. Items marked ApplyToExistingElement are sent as an apply-template request with
	/// their XAML replaced by the placement-completed text; others are added at the placement's
	/// index. _dragItem is cleared in every case.
	/// </summary>
	private async Task ToolBoxDragCompleted(DragEventArgs e)
	{
		if (ViewModel is null)
		{
			return;
		}

		var items = await e.ToDesignItem();
		var designItem = items ?? _dragItem; //in some occasions the GetDesigItem would not work!

		// Preview dimensions are reset before any message is sent, including drops that send
		// nothing.
		ViewModel.ResetPreviewElementDimensions();

		if (!string.IsNullOrWhiteSpace(designItem?.Xaml))
		{
			var placement = ViewModel.DragState.CurrentPlacement;
			if (placement?.Container != null)
			{
				var xaml = placement.CompleteXamlIfNeeded(designItem.Xaml.Trim());

				//track what element type has been dragged in
				ViewModel.Analytics.TrackEvent(AnalyticsEvent.DraggedElement, ("Name", designItem.DisplayName));

				if (designItem.ApplyToExistingElement)
				{
					var updatedDesignItem = designItem with
					{
						Xaml = xaml
					};

					ViewModel.Broker.SendMessage(new ApplyTemplateMessage(placement.Container.ToElementIdentifier(), updatedDesignItem));
				}
				else
				{
					ViewModel.Broker.SendMessage(new AddElementMessage(placement.Container.ToElementIdentifier(), null, xaml, designItem.XamlNamespaces, placement.ToPlacementIdentifier().Index));
				}
			}
		}

		_dragItem = null;
	}

	private void OverlayDragLeave(object sender, DragEventArgs e)
	{
		if (ViewModel is null)
		{
			return;
		}

		// A layout drag keeps its view model state when leaving; any other origin resets the whole
		// overlay.
		if (ViewModel.DragState.Origin != DragOrigin.Layout)
		{
			ResetOverlayUI();
		}

		ViewModel.PreviewElement = null;
		_isSelectionFrozen = false;
		ResetDragUIOveride(e);
	}

	private void ResetDragUIOveride(DragEventArgs e)
	{
		// Hides the caption, content and glyph of the system drag visual.
		e.DragUIOverride.IsCaptionVisible = false;
		e.DragUIOverride.IsContentVisible = false;
		e.DragUIOverride.IsGlyphVisible = false;
		_uIOverrideImage = null;
	}

	/// <summary>
	/// Offset of the pointer from the preview's top-left corner in root coordinates, or zero
	/// without a preview. With the pointer at (120, 80) and the preview's corner at (100, 50), the
	/// offset is (20, 30).
	/// </summary>
	private Point GetDragElementPointerOffset(Point pointerPoint)
	{
		if (ViewModel is null)
		{
			return default;
		}

		if (ViewModel.PreviewElement != null)
		{
			var previewTopLeft = GetTopLeftCorner(ViewModel.PreviewElement);
			return new Point(pointerPoint.X - previewTopLeft.X, pointerPoint.Y - previewTopLeft.Y);
		}
		return new Point(0.0F, 0.0F);
	}

	/// <summary>
	/// Get location with transformations
	/// </summary>
	private Point GetTopLeftCorner(FrameworkElement element)
	{
		if (ViewModel is null)
		{
			return default;
		}


		// Maps the element's origin into RootElement coordinates, so transforms on any ancestor
		// are included.
		var transform = element.TransformToVisual(ViewModel.RootElement);
		return transform.TransformPoint(new Point(0, 0));
	}

	/// <summary>
	/// Finds the container of the given type under the pointer, converts the point from overlay to
	/// root coordinates, and asks PlacementManager for a placement using the drag's pointer offset
	/// and movement; null without a view model.
	/// </summary>
	private IPlacementData? GetPlacementAtPosition(Point pointerPoint, Type containerType)
	{
		if (ViewModel is null)
		{
			return null;
		}

		var container = pointerPoint.GetContainer(ViewModel.ObjectDescriptor, ViewModel.RootElement, this, ViewModel.PreviewElement, ViewModel.TargetElement, containerType);
		var transform = TransformToVisual(ViewModel.RootElement);
		var correctedPosition = transform.TransformPoint(pointerPoint);

		return PlacementManager.GetPlacementAtPosition(container, correctedPosition, ViewModel.DragState.PointerOffset, ViewModel.DragState.PointerMovement, ViewModel.RootElement);
	}

	public void ClearTarget()
	{
		ViewModel?.ClearTarget();
	}

	#endregion

	private static class Parts
	{
		/// <summary>
		/// Name the control template must give its Canvas, looked up in OnApplyTemplate.
		/// </summary>
		public const string OverlayBackground = "PART_OverlayBackground";
	}
}
