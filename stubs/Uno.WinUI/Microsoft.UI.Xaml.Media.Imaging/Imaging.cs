// Stand-in for Uno Platform's bitmap sources (Microsoft.UI.Xaml.Media.Imaging), written from the calls in src/.
namespace Microsoft.UI.Xaml.Media.Imaging;

public class BitmapSource : ImageSource
{
	public int PixelWidth { get; protected set; }
	public int PixelHeight { get; protected set; }
}

public sealed class BitmapImage : BitmapSource
{
	public BitmapImage() { }
	public BitmapImage(Uri uriSource) => UriSource = uriSource;

	public Uri? UriSource { get; set; }
	public int DecodePixelWidth { get; set; }
	public int DecodePixelHeight { get; set; }

	/// <summary>The bytes read with SetSource (an embedded image).</summary>
	internal byte[]? Bytes { get; private set; }

	public void SetSource(Stream stream)
	{
		using var copy = new MemoryStream();
		stream.CopyTo(copy);
		Bytes = copy.ToArray();
	}
}

public sealed class SvgImageSource : ImageSource
{
	public SvgImageSource() { }
	public SvgImageSource(Uri uriSource) => UriSource = uriSource;
	public Uri? UriSource { get; set; }
}
