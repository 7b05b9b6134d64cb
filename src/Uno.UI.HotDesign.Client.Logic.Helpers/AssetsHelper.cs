namespace Uno.UI.HotDesign.Client.Logic.Helpers;

/// <summary>The image and font files of the app package, as "ms-appx:///" paths for the property editors.</summary>
internal static class AssetsHelper
{
	/// <summary>
	/// Extensions are compared case-insensitively, so "Logo.PNG" is listed too.
	/// </summary>
	private static readonly string[] _imageExtensions = [".png", ".jpg", ".jpeg", ".gif", ".bmp", ".svg", ".webp"];
	private static readonly string[] _fontExtensions = [".ttf", ".otf"];

	/// <summary>
	/// Task.Run keeps the recursive walk of the whole app directory off the caller's thread.
	/// </summary>
	public static Task<IReadOnlyList<string>> GetImagePathFilesInPackage() => Task.Run(() => GetFiles(_imageExtensions));

	public static Task<IReadOnlyList<string>> GetFontPathFilesInPackage() => Task.Run(() => GetFiles(_fontExtensions));

	private static IReadOnlyList<string> GetFiles(string[] extensions)
	{
		var root = AppContext.BaseDirectory;
		return [.. Directory.EnumerateFiles(root, "*", SearchOption.AllDirectories)
			.Where(f => extensions.Contains(Path.GetExtension(f), StringComparer.OrdinalIgnoreCase))
			.Select(f => "ms-appx:///" + Path.GetRelativePath(root, f).Replace('\\', '/'))
			.Order(StringComparer.OrdinalIgnoreCase)];
	}
}
