namespace Uno.UI.HotDesign.CommunityToolkit.Controls;

/// <summary>Resizes the rows or columns of the grid it is in.</summary>
public partial class GridSplitter : Control
{
	public enum GridResizeBehavior { BasedOnAlignment, CurrentAndNext, PreviousAndCurrent, PreviousAndNext }

	public enum GridResizeDirection { Auto, Columns, Rows }

	public GridResizeBehavior ResizeBehavior { get; set; }

	public GridResizeDirection ResizeDirection { get; set; }
}
