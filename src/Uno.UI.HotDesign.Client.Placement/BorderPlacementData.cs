namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A placement as the child of a border.</summary>
internal sealed class BorderPlacementData(Border border) : PlacementData(border, 0);
