using Microsoft.UI.Input;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>The move of the pointer since it was pressed.</summary>
internal sealed class PointerMovement
{
	private Point? _start;
	private Point _current;

	public PointerMovement UpdatePosition(Point position)
	{
		_start ??= position;
		_current = position;
		return this;
	}

	/// <summary>Whether the pointer went far enough from where it was pressed for a drag (farther with a finger or a pen than a mouse).</summary>
	public bool IsValidMovement(PointerDeviceType deviceType)
		=> _start is { } start
			&& Math.Sqrt(Math.Pow(_current.X - start.X, 2) + Math.Pow(_current.Y - start.Y, 2)) >= (deviceType == PointerDeviceType.Mouse ? 4 : 10);
}
