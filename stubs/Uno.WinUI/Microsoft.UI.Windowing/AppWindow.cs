// Stand-in for Uno Platform's Microsoft.UI.Windowing.AppWindow (the window's size and title bar), written from the calls in src/.
using Windows.Graphics;

namespace Microsoft.UI.Windowing;

public sealed class AppWindow
{
	private readonly Microsoft.UI.Xaml.Window _window;

	internal AppWindow(Microsoft.UI.Xaml.Window window) => _window = window;

	public SizeInt32 Size { get; private set; } = new(1280, 800);
	public AppWindowTitleBar TitleBar { get; } = new();

	public event Windows.Foundation.TypedEventHandler<AppWindow, AppWindowChangedEventArgs>? Changed;

	public void Resize(SizeInt32 size)
	{
		Size = size;
		_window.OnSizeChanged();
		Changed?.Invoke(this, new AppWindowChangedEventArgs { DidSizeChange = true });
	}
}

public sealed class AppWindowChangedEventArgs
{
	public bool DidSizeChange { get; init; }
	public bool DidPositionChange { get; init; }
	public bool DidPresenterChange { get; init; }
}

public sealed class AppWindowTitleBar
{
	internal AppWindowTitleBar()
	{
	}

	public bool ExtendsContentIntoTitleBar { get; set; }
	/// <summary>The height of the title bar, in physical pixels.</summary>
	public int Height { get; internal set; } = 32;
}
