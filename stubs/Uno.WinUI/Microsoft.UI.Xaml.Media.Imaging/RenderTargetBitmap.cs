// Stand-in for Uno Platform's RenderTargetBitmap (Microsoft.UI.Xaml.Media.Imaging), written from the calls in src/.
// Nothing is drawn here: the rendering of an element has its size, in pixels, and transparent BGRA pixels.
using Windows.Storage.Streams;

namespace Microsoft.UI.Xaml.Media.Imaging;

public sealed class RenderTargetBitmap : ImageSource
{
	public int PixelWidth { get; private set; }

	public int PixelHeight { get; private set; }

	public Task RenderAsync(UIElement? element)
	{
		var size = element is FrameworkElement fe ? (fe.ActualWidth, fe.ActualHeight) : (0d, 0d);
		(PixelWidth, PixelHeight) = ((int)Math.Ceiling(size.Item1), (int)Math.Ceiling(size.Item2));
		return Task.CompletedTask;
	}

	public Task<IBuffer> GetPixelsAsync() => Task.FromResult<IBuffer>(new Buffer(new byte[PixelWidth * PixelHeight * 4]));

	private sealed class Buffer(byte[] bytes) : IBuffer
	{
		public uint Length => (uint)bytes.Length;

		internal byte[] Bytes => bytes;
	}

	internal static byte[] BytesOf(IBuffer buffer) => buffer is Buffer b ? b.Bytes : [];
}
