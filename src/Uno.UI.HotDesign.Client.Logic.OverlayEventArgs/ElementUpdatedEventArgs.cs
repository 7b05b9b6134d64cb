/*
 * Carries one element-update notification as EventArgs: the element, its root and its container
 * (each may be null), plus the identifiers of the selected elements, all fixed at construction.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Client.Logic.OverlayEventArgs;

internal class ElementUpdatedEventArgs(
	FrameworkElement? element,
	FrameworkElement? rootElement,
	FrameworkElement? container,
	IReadOnlyCollection<Uno.UI.HotDesign.ElementSelection> selectedElementsIdentifiers)
	: EventArgs
{
	public FrameworkElement? Element { get; } = element;
	public FrameworkElement? RootElement { get; } = rootElement;
	public FrameworkElement? Container { get; } = container;
	public IReadOnlyCollection<ElementSelection> SelectedElementsIdentifiers { get; } = selectedElementsIdentifiers;
}
