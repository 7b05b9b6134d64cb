// Stand-in for Uno Platform's Microsoft.UI.Input pointer data (PointerPoint, PointerPointProperties, PointerDeviceType, ManipulationDelta), written from the calls in src/.
using Windows.Foundation;

namespace Microsoft.UI.Input;

public enum PointerDeviceType { Touch, Pen, Mouse }

public sealed class PointerPointProperties
{
	public bool IsLeftButtonPressed { get; init; }
	public bool IsMiddleButtonPressed { get; init; }
	public bool IsRightButtonPressed { get; init; }
	public int MouseWheelDelta { get; init; }
}

public sealed class PointerPoint
{
	internal PointerPoint(Point position, PointerPointProperties properties, PointerDeviceType deviceType)
		=> (Position, Properties, PointerDeviceType) = (position, properties, deviceType);

	public Point Position { get; }
	public PointerPointProperties Properties { get; }
	public PointerDeviceType PointerDeviceType { get; }
	/// <summary>
	/// Always 1 here, whereas the library gives each pointer its own id, so two touches would share
	/// one id in this stub.
	/// </summary>
	public uint PointerId => 1;
}

public struct ManipulationDelta
{
	public Point Translation { get; set; }
	public float Scale { get; set; }
	public float Rotation { get; set; }
	public float Expansion { get; set; }
}
