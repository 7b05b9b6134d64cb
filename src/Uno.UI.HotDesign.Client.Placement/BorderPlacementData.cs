/*
 * Places an element as a border's single child; Insert replaces whatever child was there, so the
 * index is always zero.
 */
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>The child of a border.</summary>
internal sealed class BorderPlacementData(Border border) : PlacementData(border, 0)
{
	protected override bool Insert(FrameworkElement element, IObjectDescriptor? objectDescriptor)
	{
		((Border)Container!).Child = element;
		return true;
	}
}
