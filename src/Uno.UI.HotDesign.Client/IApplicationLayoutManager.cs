using Windows.Foundation;

namespace Uno.UI.HotDesign.Client;

/// <summary>The size and theme of the designed app inside the designer.</summary>
internal interface IApplicationLayoutManager
{
	event EventHandler? ContentSizeChanged;

	event EventHandler? WindowSizeChanged;

	Size ContentSize { get; }

	Size WindowSize { get; }

	/// <summary>Whether the content size can be set to a custom size.</summary>
	bool ResizeApplicationMode { get; }

	bool IsDarkMode { get; set; }

	Task SetResizeApplicationMode(bool resizeApplicationMode);

	bool SetContentSize(double width, double height);
}
