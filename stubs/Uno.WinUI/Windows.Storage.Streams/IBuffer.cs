// Stand-in for Windows.Storage.Streams.IBuffer and its ToArray extension (System.Runtime.InteropServices.WindowsRuntime),
// written from the calls in src/.
namespace Windows.Storage.Streams
{
	public interface IBuffer
	{
		uint Length { get; }
	}
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
	public static class WindowsRuntimeBufferExtensions
	{
		public static byte[] ToArray(this global::Windows.Storage.Streams.IBuffer source)
			=> Microsoft.UI.Xaml.Media.Imaging.RenderTargetBitmap.BytesOf(source);
	}
}
