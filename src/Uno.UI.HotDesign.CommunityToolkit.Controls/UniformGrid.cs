using Windows.Foundation;

namespace Uno.UI.HotDesign.CommunityToolkit.Controls;

/// <summary>Lays its children out in a grid of equal cells: <see cref="Rows"/> rows, as many columns as the children need, filled along <see cref="Orientation"/>.</summary>
public partial class UniformGrid : Panel
{
	public Orientation Orientation { get; set; } = Orientation.Horizontal;

	public int Rows { get; set; }

	protected override Size MeasureOverride(Size availableSize)
	{
		var (children, rows, columns) = Cells();
		var cell = new Size(availableSize.Width / columns, availableSize.Height / rows);
		double width = 0, height = 0;
		foreach (var child in children)
		{
			child.Measure(cell);
			width = Math.Max(width, child.DesiredSize.Width);
			height = Math.Max(height, child.DesiredSize.Height);
		}
		return new Size(width * columns, height * rows);
	}

	protected override Size ArrangeOverride(Size finalSize)
	{
		var (children, rows, columns) = Cells();
		var cell = new Size(finalSize.Width / columns, finalSize.Height / rows);
		for (var i = 0; i < children.Count; i++)
		{
			var (row, column) = Orientation == Orientation.Horizontal ? (i / columns, i % columns) : (i % rows, i / rows);
			children[i].Arrange(new Rect(column * cell.Width, row * cell.Height, cell.Width, cell.Height));
		}
		return finalSize;
	}

	/// <summary>The visible children and the grid they fill: the rows given (else a square), the columns they need.</summary>
	private (List<UIElement> children, int rows, int columns) Cells()
	{
		var children = Children.Where(c => c.Visibility == Visibility.Visible).ToList();
		var rows = Math.Max(1, Rows > 0 ? Rows : (int)Math.Ceiling(Math.Sqrt(children.Count)));
		return (children, rows, Math.Max(1, (children.Count + rows - 1) / rows));
	}
}
