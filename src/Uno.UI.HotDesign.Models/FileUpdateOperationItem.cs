namespace Uno.UI.HotDesign.Models;

/// <summary>The whole new text (<see cref="Sources"/>) of the file at <see cref="FilePath"/>.</summary>
internal sealed record FileUpdateOperationItem(string FilePath, string Sources)
{
	/// <summary>An item from the lines of the file (as split at '\n' by the shadow XAML DOM).</summary>
	public static FileUpdateOperationItem Create(string filePath, string[] lines) => new(filePath, string.Join('\n', lines));
}
