/*
 * Handles the designer overlay's double tap, its drag of an element and its context menu, each
 * hit-tested against RootElement and routed through ViewModel. A double tap asks the broker to
 * edit the template or user control under the pointer. A drag freezes the selection and records
 * the pressed element's original placement and pointer offset; each drag-over then finds the
 * placement under the pointer and moves the element there. The context menu is built for one
 * element and shown only when the helper fills it. Without a view model nothing happens.
 */
using Microsoft.UI.Xaml.Input;
using Uno.UI.HotDesign.Client.Placement;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The designer overlay's double tap (edit in place), its drag of an element of the canvas and its context menu.</summary>
internal partial class DesignerOverlay
{
	/// <summary>A double tap edits the user control, or the data template, under the pointer.</summary>
	private void OverlayDoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
	{
		if (ViewModel is null)
		{
			return;
		}

		var point = e.GetPosition(RootElement);
		if (PointExtensions.TryGetElementAtPoint(point, ViewModel.HierarchyLogic, RootElement, out var element, SelectedElements))
		{
			// A template under the pointer takes precedence over a user control; a Page, though a
			// UserControl, is not edited this way.
			if (FrameworkElementExtensions.TryGetTemplateAtPoint(element, RootElement, point, ViewModel.ObjectDescriptor, out var templatedParentId, out var propertyName, out _, out _, out _)
				&& templatedParentId is not null && propertyName is not null)
			{
				// The template is named by its templated parent plus a path segment for the
				// template property.
				ViewModel.Broker.SendMessage(new EditTemplateMessage((ElementIdentifierWithPath)templatedParentId + new ElementSelectionPath(propertyName: propertyName)));
			}
			else if (element is UserControl and not Page && element.TryToElementIdentifier(out var id))
			{
				ViewModel.Broker.SendMessage(new EditUserControlMessage(id));
			}
		}
		// Pointer and drag state are reset whether or not anything was edited.
		ViewModel.ResetMouseAndDragState();
	}

	/// <summary>Starts dragging the pressed element of the canvas.</summary>
	private void OverlayDragStarting(UIElement sender, DragStartingEventArgs e)
	{
		if (ViewModel?.MouseState.PressedElement is not { } pressed || pressed == RootElement)
		{
			e.Cancel = true;
			return;
		}

		// The selection stays frozen during the drag, and the pressed element's parent becomes the
		// first drop target.
		_isSelectionFrozen = true;
		ViewModel.PreviewElement = pressed;
		ViewModel.TargetElement = pressed.Parent as FrameworkElement;
		// The offset comes from the last pointer position, converted into RootElement's
		// coordinates.
		ViewModel.DragState = ViewModel.DragState with
		{
			IsDragging = true,
			Origin = DragOrigin.Layout,
			OriginalPlacement = PlacementManager.GetElementPlacement(pressed),
			PointerOffset = GetDragElementPointerOffset(TransformToVisual(RootElement).TransformPoint(ViewModel.DragState.PointerMovement.Position)),
		};
	}

	/// <summary>Follows the drag: finds where the element would be dropped and places it there in the running app.</summary>
	private void OverlayDragOver(object sender, DragEventArgs e)
	{
		if (ViewModel?.PreviewElement is not { } preview)
		{
			return;
		}

		// A drag from the layout moves; any other origin copies.
		e.AcceptedOperation = ViewModel.DragState.Origin == DragOrigin.Layout ? DataPackageOperation.Move : DataPackageOperation.Copy;
		var point = e.GetPosition(this);
		ViewModel.DragState = ViewModel.DragState with { PointerMovement = ViewModel.DragState.PointerMovement.UpdatePosition(point) };

		if (GetPlacementAtPosition(point, typeof(FrameworkElement)) is { Container: { } container } placement)
		{
			ViewModel.DragState = ViewModel.DragState with { CurrentPlacement = placement };
			ViewModel.TargetElement = container;
			// The preview's current parent is passed as the source, or the container when the
			// preview has no parent.
			PlacementManager.TryMoveElement(ViewModel.ObjectDescriptor, preview.Parent as FrameworkElement ?? container, preview, placement, ViewModel.DragState.PointerMovement);
		}
	}

	private void OpenFlyoutFor(
		FrameworkElement element,
		Point point,
		PropertyName? templatedParentPropertyName,
		Type? templatedParentPropertyType,
		IProperty? templatedProperty,
		ElementIdentifier? templatedParentId,
		bool isNonDefault)
	{
		if (ViewModel is null)
		{
			return;
		}

		var menu = new MenuFlyout { MenuFlyoutPresenterStyle = MenuFlyoutPresenterStyle };
		var parentId = (element.Parent as FrameworkElement)?.ToElementIdentifier();
		// A template is offered for editing only when both the templated parent and its property
		// are known.
		var templateToEdit = templatedParentId is not null && templatedParentPropertyName is not null
			? (ElementIdentifierWithPath)templatedParentId + new ElementSelectionPath(propertyName: templatedParentPropertyName)
			: null;

		// The root element cannot be deleted, given a parent, have its parent selected or its
		// visibility toggled.
		if (ContextMenuHelper.TryPopulateContextMenu(
			ViewModel.Broker,
			menu,
			MenuFlyoutItemStyle,
			MenuFlyoutSubItemStyle,
			element.GetType().Name,
			element.ToElementIdentifier(),
			parentId,
			canDelete: element != RootElement,
			canAddParent: element != RootElement,
			canSelectParent: element != RootElement,
			canToggleVisibility: element != RootElement,
			templateToEdit,
			canEditComponent: element is UserControl and not Page,
			showAll: isNonDefault))
		{
			ShowFlyout(menu, element, point);
		}
	}
}
