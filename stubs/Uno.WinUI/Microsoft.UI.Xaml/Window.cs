// Stand-in for Uno Platform's Window, XamlRoot and Application (Microsoft.UI.Xaml), written from the calls in src/.
// A window has no screen: its root visual is laid out at the window's size, and its content loads when it is activated.
using System.Collections.Concurrent;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;

namespace Microsoft.UI.Xaml;

public sealed class WindowActivatedEventArgs : EventArgs
{
	public bool Handled { get; set; }
}

public sealed class WindowEventArgs : EventArgs
{
	public bool Handled { get; set; }
}

public class Window
{
	private UIElement? _content;
	private bool _activated;

	public Window()
	{
		Current ??= this;
		XamlRoot = new XamlRoot(this);
		AppWindow = new Microsoft.UI.Windowing.AppWindow(this);
	}

	/// <summary>The app's window: the first one created, then the one last activated.</summary>
	public static Window? Current { get; private set; }

	internal XamlRoot XamlRoot { get; }

	public Microsoft.UI.Windowing.AppWindow AppWindow { get; }

	public DispatcherQueue DispatcherQueue => DispatcherQueue.Main;

	public Rect Bounds => new(0, 0, AppWindow.Size.Width, AppWindow.Size.Height);

	public string Title { get; set; } = "";

	public UIElement? Content
	{
		get => _content;
		set
		{
			if (ReferenceEquals(_content, value))
			{
				return;
			}
			if (_content is { } old)
			{
				XamlRoot.RootVisual.Children.Remove(old);
			}
			_content = value;
			if (value is not null)
			{
				XamlRoot.RootVisual.Children.Insert(0, value);
			}
		}
	}

	public event Windows.Foundation.TypedEventHandler<object, WindowActivatedEventArgs>? Activated;
	public event Windows.Foundation.TypedEventHandler<object, WindowEventArgs>? Closed;
	public event Windows.Foundation.TypedEventHandler<object, WindowSizeChangedEventArgs>? SizeChanged;

	public void Activate()
	{
		Current = this;
		if (!_activated)
		{
			_activated = true;
			XamlRoot.RootVisual.EnterLiveTree(XamlRoot);
		}
		Activated?.Invoke(this, new WindowActivatedEventArgs());
	}

	public void Close()
	{
		XamlRoot.RootVisual.LeaveLiveTree();
		Closed?.Invoke(this, new WindowEventArgs());
	}

	internal void OnSizeChanged()
	{
		XamlRoot.InvalidateLayout();
		SizeChanged?.Invoke(this, new WindowSizeChangedEventArgs(new Size(Bounds.Width, Bounds.Height)));
		XamlRoot.RaiseChanged();
	}
}

public sealed class WindowSizeChangedEventArgs : EventArgs
{
	internal WindowSizeChangedEventArgs(Size size) => Size = size;
	public Size Size { get; }
	public bool Handled { get; set; }
}

/// <summary>The root of a window's tree: its content, then the popups, then the overlays shown above them.</summary>
public sealed class XamlRoot
{
	private readonly Window _window;
	private bool _layoutQueued;
	private bool _inLayout;
	private bool _layoutValid;
	private readonly List<Action> _sizeChanges = new();

	internal XamlRoot(Window window)
	{
		_window = window;
		RootVisual = new RootPanel();
		PopupRoot = new Canvas();
		RootVisual.Children.Add(PopupRoot);
	}

	internal Window Window => _window;
	internal Panel RootVisual { get; }
	internal Canvas PopupRoot { get; }

	public UIElement? Content => _window.Content;
	public Size Size => new(_window.Bounds.Width, _window.Bounds.Height);
	public double RasterizationScale => 1.0;
	public bool IsHostVisible => true;

	public event Windows.Foundation.TypedEventHandler<XamlRoot, XamlRootChangedEventArgs>? Changed;

	internal void RaiseChanged() => Changed?.Invoke(this, new XamlRootChangedEventArgs());

	internal void InvalidateLayout()
	{
		_layoutValid = false;
		if (!_layoutQueued)
		{
			_layoutQueued = true;
			DispatcherQueue.Main.Post(() =>
			{
				_layoutQueued = false;
				UpdateLayout();
			}, DispatcherQueuePriority.Low);
		}
	}

	internal void QueueSizeChanged(Action raise) => _sizeChanges.Add(raise);

	/// <summary>Measures and arranges the whole tree at the window's size, then raises SizeChanged and LayoutUpdated.</summary>
	internal void UpdateLayout()
	{
		if (_inLayout || _layoutValid)
		{
			return;
		}
		_inLayout = true;
		try
		{
			var size = Size;
			RootVisual.Measure(size);
			RootVisual.Arrange(new Rect(0, 0, size.Width, size.Height));
			_layoutValid = true;
		}
		finally
		{
			_inLayout = false;
		}
		var changes = _sizeChanges.ToArray();
		_sizeChanges.Clear();
		foreach (var raise in changes)
		{
			raise();
		}
		RaiseLayoutUpdated(RootVisual);

		static void RaiseLayoutUpdated(UIElement element)
		{
			(element as FrameworkElement)?.RaiseLayoutUpdated();
			foreach (var child in element.VisualChildren)
			{
				RaiseLayoutUpdated(child);
			}
		}
	}

	private sealed class RootPanel : Panel
	{
		protected override Size MeasureOverride(Size availableSize)
		{
			foreach (var child in Children)
			{
				child.Measure(availableSize);
			}
			return availableSize;
		}
	}
}

public sealed class XamlRootChangedEventArgs : EventArgs
{
}

public sealed class LaunchActivatedEventArgs
{
	public string Arguments { get; init; } = "";
}

public sealed class ApplicationInitializationCallbackParams
{
}

public delegate void ApplicationInitializationCallback(ApplicationInitializationCallbackParams p);

public sealed class UnhandledExceptionEventArgs : EventArgs
{
	internal UnhandledExceptionEventArgs(Exception exception) => Exception = exception;
	public Exception Exception { get; }
	public string Message => Exception.Message;
	public bool Handled { get; set; }
}

public class Application
{
	private static readonly ManualResetEventSlim _exited = new();
	private ResourceDictionary? _resources;

	public Application() => Current = this;

	public static Application? Current { get; private set; }

	public ResourceDictionary Resources
	{
		get => _resources ??= new ResourceDictionary();
		set => _resources = value;
	}

	public ApplicationTheme RequestedTheme { get; set; } = ApplicationTheme.Light;

	public event UnhandledExceptionEventHandler? UnhandledException;

	protected virtual void OnLaunched(LaunchActivatedEventArgs args)
	{
	}

	/// <summary>Runs the app: creates it on the UI thread, launches it, and returns when it calls <see cref="Exit"/>.</summary>
	public static void Start(ApplicationInitializationCallback callback)
	{
		_exited.Reset();
		DispatcherQueue.Main.Post(() =>
		{
			callback(new ApplicationInitializationCallbackParams());
			Current?.OnLaunched(new LaunchActivatedEventArgs());
		});
		_exited.Wait();
	}

	public void Exit() => _exited.Set();

	/// <summary>The XAML hot reload gave the app's files (by full path) since the app was built.</summary>
	internal static ConcurrentDictionary<string, string> UpdatedXaml { get; } = new(StringComparer.OrdinalIgnoreCase);

	/// <summary>Loads the XAML embedded with <paramref name="component"/>'s assembly at <paramref name="resourceLocator"/> into it
	/// (named after its file, or after its full path as an app embeds its XAML sources for Hot Design: then its elements get their
	/// shadow ids; an app source is taken first), or the text hot reload gave that file.</summary>
	public static void LoadComponent(object component, Uri resourceLocator)
	{
		var assembly = component.GetType().Assembly;
		var path = resourceLocator.AbsolutePath.TrimStart('/');
		var fileName = path.Split('/').Last();
		var resource = assembly.GetManifestResourceNames().OrderBy(n => !Path.IsPathRooted(n)).FirstOrDefault(n => n.EndsWith("." + fileName, StringComparison.OrdinalIgnoreCase) || n == fileName || Path.GetFileName(n) == fileName)
			?? throw new InvalidOperationException($"No embedded XAML for {resourceLocator}.");
		if (!UpdatedXaml.TryGetValue(resource, out var xaml))
		{
			using var reader = new StreamReader(assembly.GetManifestResourceStream(resource)!);
			xaml = reader.ReadToEnd();
		}
		// An app's own XAML source (embedded under its full path): its elements get their shadow ids, as in a Hot Design build.
		Markup.XamlReader.LoadInto(component, Path.IsPathRooted(resource) ? Markup.XamlReader.AddShadowIds(xaml, resource) : xaml);
	}
}

public delegate void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs e);
