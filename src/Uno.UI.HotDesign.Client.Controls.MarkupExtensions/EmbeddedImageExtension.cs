using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media.Imaging;

namespace Uno.UI.HotDesign.Client.Controls.MarkupExtensions;

/// <summary>An image embedded in the client's assembly, named by its manifest resource path.</summary>
public sealed class EmbeddedImageExtension : MarkupExtension
{
	public string ResourcePath { get; set; } = "";

	protected override object? ProvideValue() => FromResource(ResourcePath);

	public static BitmapImage FromResource(string resourcePath)
	{
		var image = new BitmapImage();
		if (typeof(EmbeddedImageExtension).Assembly.GetManifestResourceStream(resourcePath) is { } stream)
		{
			using (stream)
			{
				image.SetSource(stream);
			}
		}
		return image;
	}
}
