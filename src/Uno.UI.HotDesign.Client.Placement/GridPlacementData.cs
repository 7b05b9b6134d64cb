using System.Globalization;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Messages;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>A placement in a cell of a grid.</summary>
internal sealed class GridPlacementData : PlacementData
{
	private readonly int _row;
	private readonly int _column;

	public GridPlacementData(FrameworkElement element)
		: base(element.Parent as Grid, (element.Parent as Grid)?.Children.IndexOf(element) ?? -1)
		=> (_row, _column) = (Grid.GetRow(element), Grid.GetColumn(element));

	public GridPlacementData(Grid grid, Point point, FrameworkElement uiHostElement)
		: base(grid, grid.Children.Count)
	{
		var inGrid = ToContainer(point, uiHostElement);
		_row = Cell(grid.RowDefinitions.Select(r => r.ActualHeight), inGrid.Y);
		_column = Cell(grid.ColumnDefinitions.Select(c => c.ActualWidth), inGrid.X);
	}

	public override bool TryMoveElementInsideContainer(FrameworkElement? element, PointerMovement pointerMovement)
	{
		if (element is null)
		{
			return false;
		}
		Grid.SetRow(element, _row);
		Grid.SetColumn(element, _column);
		return true;
	}

	public override string CompleteXamlIfNeeded(string xaml)
	{
		xaml = _row > 0 ? new ShadowXamlModifier(xaml).SetPropertyValue("Grid.Row", _row.ToString(CultureInfo.InvariantCulture)) : xaml;
		return _column > 0 ? new ShadowXamlModifier(xaml).SetPropertyValue("Grid.Column", _column.ToString(CultureInfo.InvariantCulture)) : xaml;
	}

	public override PlacementIdentifier ToPlacementIdentifier() => base.ToPlacementIdentifier() with { GridRow = _row, GridColumn = _column };

	/// <summary>The index of the row (or column) of the given sizes that holds <paramref name="offset"/>.</summary>
	private static int Cell(IEnumerable<double> sizes, double offset)
	{
		var (index, end) = (0, 0d);
		foreach (var size in sizes)
		{
			end += size;
			if (offset < end)
			{
				return index;
			}
			index++;
		}
		return Math.Max(0, index - 1);
	}
}
