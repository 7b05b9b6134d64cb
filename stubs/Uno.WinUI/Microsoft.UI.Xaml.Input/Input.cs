// Stand-in for Uno Platform's routed input events (Microsoft.UI.Xaml.Input), written from the calls in src/.
// There is no real input: whoever drives the UI (a test, the designer overlay) creates these arguments at a window position and
// raises them with UIElement.RaiseEvent; positions are given relative to any element through its transform to the window.
using Microsoft.UI.Input;
using Windows.Foundation;
using Windows.System;

namespace Microsoft.UI.Xaml.Input;

[Flags]
public enum ManipulationModes : uint { None = 0, TranslateX = 1, TranslateY = 2, TranslateRailsX = 4, TranslateRailsY = 8, Rotate = 16, Scale = 32, TranslateInertia = 64, RotateInertia = 128, ScaleInertia = 256, All = 0xFFFF, System = 0x10000 }

public sealed class Pointer
{
	internal Pointer(PointerDeviceType deviceType) => PointerDeviceType = deviceType;
	public PointerDeviceType PointerDeviceType { get; }
	/// <summary>
	/// Every pointer has id 1, so pointers cannot be told apart by id, unlike WinUI, which gives
	/// each pointer its own id.
	/// </summary>
	public uint PointerId => 1;
	public bool IsInContact { get; internal set; }
}

/// <summary>Arguments positioned in window coordinates.</summary>
public abstract class PositionedRoutedEventArgs : RoutedEventArgs
{
	private protected PositionedRoutedEventArgs(Point windowPosition) => WindowPosition = windowPosition;

	internal Point WindowPosition { get; }
	public bool Handled { get => IsHandled; set => IsHandled = value; }

	public Point GetPosition(UIElement? relativeTo)
		=> relativeTo is null ? WindowPosition : relativeTo.GetTransformToRoot().Invert().Transform(WindowPosition);
}

public sealed class PointerRoutedEventArgs : PositionedRoutedEventArgs
{
	private readonly PointerPointProperties _properties;

	internal PointerRoutedEventArgs(Point windowPosition, PointerPointProperties? properties = null, PointerDeviceType deviceType = PointerDeviceType.Mouse, VirtualKeyModifiers keyModifiers = VirtualKeyModifiers.None) : base(windowPosition)
		=> (_properties, Pointer, KeyModifiers) = (properties ?? new PointerPointProperties { IsLeftButtonPressed = true }, new Pointer(deviceType), keyModifiers);

	public Pointer Pointer { get; }
	public VirtualKeyModifiers KeyModifiers { get; }

	public PointerPoint GetCurrentPoint(UIElement? relativeTo) => new(GetPosition(relativeTo), _properties, Pointer.PointerDeviceType);
}

public sealed class TappedRoutedEventArgs : PositionedRoutedEventArgs
{
	internal TappedRoutedEventArgs(Point windowPosition) : base(windowPosition) { }
}

public sealed class DoubleTappedRoutedEventArgs : PositionedRoutedEventArgs
{
	internal DoubleTappedRoutedEventArgs(Point windowPosition) : base(windowPosition) { }
}

public sealed class RightTappedRoutedEventArgs : PositionedRoutedEventArgs
{
	internal RightTappedRoutedEventArgs(Point windowPosition) : base(windowPosition) { }
}

public sealed class KeyRoutedEventArgs : RoutedEventArgs
{
	internal KeyRoutedEventArgs(VirtualKey key, VirtualKeyModifiers modifiers = VirtualKeyModifiers.None) => (Key, OriginalKey, Modifiers) = (key, key, modifiers);

	public VirtualKey Key { get; }
	public VirtualKey OriginalKey { get; }
	/// <summary>The modifier keys held down with the key (what WinUI reads from the keyboard state).</summary>
	internal VirtualKeyModifiers Modifiers { get; }
	public bool Handled { get => IsHandled; set => IsHandled = value; }
}

public sealed class ManipulationStartedRoutedEventArgs : PositionedRoutedEventArgs
{
	internal ManipulationStartedRoutedEventArgs(Point windowPosition) : base(windowPosition) { }
	public Point Position => WindowPosition;
}

public sealed class ManipulationDeltaRoutedEventArgs : PositionedRoutedEventArgs
{
	internal ManipulationDeltaRoutedEventArgs(Point windowPosition, ManipulationDelta delta) : base(windowPosition) => Delta = delta;
	public Point Position => WindowPosition;
	public ManipulationDelta Delta { get; }
	public ManipulationDelta Cumulative { get; internal set; }
}

public sealed class ManipulationCompletedRoutedEventArgs : PositionedRoutedEventArgs
{
	internal ManipulationCompletedRoutedEventArgs(Point windowPosition) : base(windowPosition) { }
	public Point Position => WindowPosition;
}

public delegate void PointerEventHandler(object sender, PointerRoutedEventArgs e);
public delegate void TappedEventHandler(object sender, TappedRoutedEventArgs e);
public delegate void DoubleTappedEventHandler(object sender, DoubleTappedRoutedEventArgs e);
public delegate void RightTappedEventHandler(object sender, RightTappedRoutedEventArgs e);
public delegate void KeyEventHandler(object sender, KeyRoutedEventArgs e);
public delegate void ManipulationStartedEventHandler(object sender, ManipulationStartedRoutedEventArgs e);
public delegate void ManipulationDeltaEventHandler(object sender, ManipulationDeltaRoutedEventArgs e);
public delegate void ManipulationCompletedEventHandler(object sender, ManipulationCompletedRoutedEventArgs e);

public sealed class KeyboardAcceleratorInvokedEventArgs : EventArgs
{
	internal KeyboardAcceleratorInvokedEventArgs(KeyboardAccelerator accelerator, DependencyObject? element) => (KeyboardAccelerator, Element) = (accelerator, element);
	public KeyboardAccelerator KeyboardAccelerator { get; }
	public DependencyObject? Element { get; }
	public bool Handled { get; set; }
}

public class KeyboardAccelerator : DependencyObject
{
	public VirtualKey Key { get; set; }
	public VirtualKeyModifiers Modifiers { get; set; }
	public bool IsEnabled { get; set; } = true;
	public DependencyObject? ScopeOwner { get; set; }

	public event Windows.Foundation.TypedEventHandler<KeyboardAccelerator, KeyboardAcceleratorInvokedEventArgs>? Invoked;

	/// <summary>Invokes the accelerator (what a key press that matches it does).</summary>
	internal bool Invoke(DependencyObject? element)
	{
		var args = new KeyboardAcceleratorInvokedEventArgs(this, element);
		Invoked?.Invoke(this, args);
		return args.Handled;
	}
}
