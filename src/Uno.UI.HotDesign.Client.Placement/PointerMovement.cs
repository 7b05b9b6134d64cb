using Microsoft.UI.Input;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client.Placement;

/// <summary>The pointer positions of a press-and-move: where it started, where it was and where it is.</summary>
internal sealed record PointerMovement
{
	public Point? Start { get; init; }

	public Point Previous { get; init; }

	public Point Position { get; init; }

	/// <summary>
	/// The first update sets Start and Previous to the position; later ones keep Start and shift
	/// the old Position into Previous.
	/// </summary>
	public PointerMovement UpdatePosition(Point position)
		=> this with { Start = Start ?? position, Previous = Start is null ? position : Position, Position = position };

	/// <summary>Whether the pointer moved far enough from where it was pressed to start a drag.</summary>
	public bool IsValidMovement(PointerDeviceType deviceType)
		=> Start is { } start
			&& Math.Max(Math.Abs(Position.X - start.X), Math.Abs(Position.Y - start.Y)) > (deviceType == PointerDeviceType.Mouse ? 2 : 8);
}
