// Stand-in for Uno Platform's Windows.Graphics.SizeInt32, written from the calls in src/.
namespace Windows.Graphics;

public struct SizeInt32
{
	public SizeInt32(int width, int height) => (Width, Height) = (width, height);
	public int Width { get; set; }
	public int Height { get; set; }
}
