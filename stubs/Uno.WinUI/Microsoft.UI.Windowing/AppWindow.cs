// Stand-in for Uno Platform's Microsoft.UI.Windowing.AppWindow (the window's size), written from the calls in src/.
using Windows.Graphics;

namespace Microsoft.UI.Windowing;

public sealed class AppWindow
{
	private readonly Microsoft.UI.Xaml.Window _window;

	internal AppWindow(Microsoft.UI.Xaml.Window window) => _window = window;

	public SizeInt32 Size { get; private set; } = new(1280, 800);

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
}
