// Stand-in for Uno Platform's drag and drop data (Windows.ApplicationModel.DataTransfer), written from the calls in src/.
// The data of a drag is text only.
namespace Windows.ApplicationModel.DataTransfer;

[Flags]
public enum DataPackageOperation
{
	None = 0,
	Copy = 1,
	Move = 2,
	Link = 4,
}

public static class StandardDataFormats
{
	public static string Text => "Text";
}

public sealed class DataPackage
{
	internal string? Text { get; private set; }

	public void SetText(string value) => Text = value;

	public DataPackageView GetView() => new(Text);
}

public sealed class DataPackageView
{
	private readonly string? _text;

	internal DataPackageView(string? text) => _text = text;

	public bool Contains(string formatId) => formatId == StandardDataFormats.Text && _text is not null;

	/// <summary>
	/// With no text this gives an empty string, unlike the platform, which throws.
	/// </summary>
	public Task<string> GetTextAsync() => Task.FromResult(_text ?? "");
}
