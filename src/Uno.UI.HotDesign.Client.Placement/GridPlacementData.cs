/*
 * Places an element in a grid cell. The row and column come either from an element already in the
 * grid, or from the drop point measured against the actual sizes of the rows and columns. The new
 * XAML, the placement identifier and the live element all get that same cell.
 */
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A cell of a grid.</summary>
internal sealed class GridPlacementData : PlacementData
{
	public GridPlacementData(FrameworkElement element)
		: base(element.Parent as Grid, (element.Parent as Grid)?.Children.IndexOf(element) ?? 0)
		=> (Row, Column) = (Grid.GetRow(element), Grid.GetColumn(element));

	public GridPlacementData(Grid grid, Point point, FrameworkElement uiHostElement)
		: base(grid, grid.Children.Count)
	{
		var local = ToContainer(grid, point, uiHostElement);
		// CellAt adds up the row heights in order. For rows of 100 and 50 with a local Y of 120,
		// 120 is not below 100, but it is below 150, so the row is 1.
		Row = CellAt(grid.RowDefinitions.Select(r => r.ActualHeight), local.Y);
		Column = CellAt(grid.ColumnDefinitions.Select(c => c.ActualWidth), local.X);
	}

	public int Row { get; }

	public int Column { get; }

	/// <summary>
	/// Row and column 0 are the defaults, so only nonzero values become attributes; a cell of row
	/// 2, column 0 writes only Grid.Row.
	/// </summary>
	public override string CompleteXamlIfNeeded(string xaml)
		=> WithAttributes(xaml, [.. new[] { ("Grid.Row", Row), ("Grid.Column", Column) }.Where(a => a.Item2 > 0).Select(a => (a.Item1, (object)a.Item2))]);

	public override PlacementIdentifier ToPlacementIdentifier() => base.ToPlacementIdentifier() with { GridRow = Row, GridColumn = Column };

	protected override bool Insert(FrameworkElement element, IObjectDescriptor? objectDescriptor)
	{
		var children = ((Grid)Container!).Children;
		children.Insert(Math.Min(Index, children.Count), element);
		Grid.SetRow(element, Row);
		Grid.SetColumn(element, Column);
		return true;
	}

	private static int CellAt(IEnumerable<double> sizes, double position)
	{
		var cell = 0;
		var end = 0d;
		foreach (var size in sizes)
		{
			end += size;
			if (position < end)
			{
				return cell;
			}
			cell++;
		}
		// A position past every track gives the last cell: sizes 100 and 50 with position 200 end
		// at cell 2 and return 1. With no definitions at all, the result is 0.
		return Math.Max(cell - 1, 0);
	}
}
