using Microsoft.UI.Xaml.Data;

namespace Uno.UI.HotDesign.Client.Controls.MarkupExtensions;

/// <summary>Converts the manifest resource path of an image embedded in the client's assembly into the image (HotDesignIntro's hero image).</summary>
public sealed class EmbeddedImageConverter : IValueConverter
{
	/// <summary>
	/// Null, an empty path or a non-string value all give null instead of an image.
	/// </summary>
	public object? Convert(object? value, Type targetType, object? parameter, string language)
		=> value is string { Length: > 0 } resourcePath ? EmbeddedImageExtension.FromResource(resourcePath) : null;

	/// <summary>
	/// One-way only: converting back always throws.
	/// </summary>
	public object? ConvertBack(object? value, Type targetType, object? parameter, string language) => throw new NotSupportedException();
}
