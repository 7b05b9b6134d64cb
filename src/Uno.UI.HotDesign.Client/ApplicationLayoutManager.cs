/*
 * Keeps the application or designer content sized either to the host or to a resizable application
 * area, depending on two flags. The content being sized is chosen by the app mode manager:
 * designer content in design mode, application content otherwise. Host size changes go through
 * UpdateSizeFromHost. It copies the host size to the content when resize mode is off, or to the
 * application area when resize mode and size-to-application are both on. In resize mode, the
 * area's own size changes are copied to the content, and SetContentSize can set the area's size
 * directly.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Uno.Extensions;
using Uno.UI.HotDesign.Client.Core;

namespace Uno.UI.HotDesign.Client;

internal sealed class ApplicationLayoutManager : IApplicationLayoutManager
{
	private readonly FrameworkElement _hotDesignHost;
	private readonly FrameworkElement _applicationArea;
	private readonly FrameworkElement _applicationContent;
	private readonly FrameworkElement _designerContent;
	private readonly Uno.UI.HotDesign.Client.ApplicationMode.IAppModeManager _appModeManager;

	private bool _resizeApplicationMode;
	private bool _sizeToApplication;
	/// <summary>
	/// Last size accepted by SetContentSize; it starts at 0 by 0 and is only written in resize
	/// mode.
	/// </summary>
	private Windows.Foundation.Size _contentSize;

	/// <summary>
	/// This is re-read on every access, so after a mode switch later sizing goes to the other
	/// content element.
	/// </summary>
	private FrameworkElement CurrentContent => _appModeManager.CurrentAppMode == Uno.UI.HotDesign.Client.ApplicationMode.AppMode.Design
		? _designerContent
		: _applicationContent;

	public event System.EventHandler? ContentSizeChanged;
	public event System.EventHandler? WindowSizeChanged;

	/// <summary>
	/// Reports the current content's actual rendered size, not the size stored by SetContentSize.
	/// </summary>
	public Windows.Foundation.Size ContentSize => new Windows.Foundation.Size(CurrentContent.ActualWidth, CurrentContent.ActualHeight);
	public Windows.Foundation.Size WindowSize => new Windows.Foundation.Size(_hotDesignHost.ActualWidth, _hotDesignHost.ActualHeight);

	// Indicates whether the ContentSize can be set to a custom size
	public bool ResizeApplicationMode => _resizeApplicationMode;

	// Indicates ContentSize is set to the host size
	public bool SizeToApplication => _sizeToApplication;

	// Indicates whether HotDesign is operating in dark mode
	public bool IsDarkMode
	{
		get
		{
			// Any actual theme other than Light counts as dark; with no XamlRoot content this
			// returns false.
			var root = _hotDesignHost.XamlRoot?.Content as FrameworkElement;

			return (root is not null && root.ActualTheme != ElementTheme.Light);
		}
		set
		{
			// When there is no XamlRoot content, setting the value does nothing.
			if (_hotDesignHost.XamlRoot?.Content is FrameworkElement root)
			{
				root.RequestedTheme = value ? ElementTheme.Dark : ElementTheme.Light;
			}
		}
	}

	public ApplicationLayoutManager(FrameworkElement hotDesignHost, FrameworkElement applicationArea, FrameworkElement applicationContent, FrameworkElement designerContent, Uno.UI.HotDesign.Client.ApplicationMode.IAppModeManager appModeManager)
	{
		_hotDesignHost = hotDesignHost;
		_applicationArea = applicationArea;
		_applicationContent = applicationContent;
		_designerContent = designerContent;
		_appModeManager = appModeManager;

		// Both content elements share one handler, so ContentSizeChanged fires for either one,
		// even the one not currently shown.
		_hotDesignHost.SizeChanged += OnHotDesignHostSizeChanged;

		_applicationContent.SizeChanged += OnApplicationContentSizeChanged;
		_designerContent.SizeChanged += OnApplicationContentSizeChanged;

		// Both flags start false here, so the initial call copies the host size onto the current
		// content.
		UpdateSizeFromHost();
	}

	private void OnApplicationContentSizeChanged(object sender, SizeChangedEventArgs args)
		=> ContentSizeChanged?.Invoke(this, EventArgs.Empty);

	private void OnHotDesignHostSizeChanged(object sender, SizeChangedEventArgs args)
	{
		UpdateSizeFromHost();
		WindowSizeChanged?.Invoke(this, EventArgs.Empty);
	}

	private void UpdateSizeFromHost()
	{
		// In resize mode with size-to-application off, the host size is ignored and the area keeps
		// the size given through SetContentSize.
		if (!_resizeApplicationMode)
		{
			UpdateContentSizeFromHost();
		}
		else if (_sizeToApplication)
		{
			UpdateApplicationAreaSizeFromHost();
		}
	}

	private void UpdateApplicationAreaSizeFromHost()
	{
		if (_resizeApplicationMode && _sizeToApplication)
		{
			_applicationArea.Height = _hotDesignHost.ActualHeight;
			_applicationArea.Width = _hotDesignHost.ActualWidth;
		}
		else
		{
			this.Log().LogWarning($"{nameof(UpdateApplicationAreaSizeFromHost)} called when either resize is disabled or not sizing to application");
		}
	}

	private void UpdateContentSizeFromHost()
	{
		if (!_resizeApplicationMode)
		{
			CurrentContent.Height = _hotDesignHost.ActualHeight;
			CurrentContent.Width = _hotDesignHost.ActualWidth;
		}
		else
		{
			this.Log().LogWarning($"{nameof(UpdateContentSizeFromHost)} should only be called when not in resize mode");
		}
	}

	/// <summary>
	/// Repeated calls with the same value return at once. Turning the mode on subscribes to area
	/// size changes and sizes the content from the area. Turning it off unsubscribes, clears the
	/// area's explicit size, and sizes the content from the host again.
	/// </summary>
	public async Task SetResizeApplicationMode(bool resizeApplicationMode)
	{
		if (_resizeApplicationMode == resizeApplicationMode)
		{
			return;
		}

		_resizeApplicationMode = resizeApplicationMode;

		if (_resizeApplicationMode)
		{
			_applicationArea.SizeChanged += OnApplicationAreaSizeChanged;
			UpdateContentSizeFromApplicationArea();
		}
		else
		{
			_applicationArea.SizeChanged -= OnApplicationAreaSizeChanged;
			ResetContentSize();
			UpdateSizeFromHost();
		}

		// This delay ensures CoreSwitchableApplicationHost can swap out the content provider before
		// we notify other listeners of the State change
		if (!resizeApplicationMode)
		{
			await Task.Yield();
		}
	}

	public async Task SetSizeToApplication(bool sizeToApplication)
	{
		if (_sizeToApplication == sizeToApplication)
		{
			return;
		}
		_sizeToApplication = sizeToApplication;

		UpdateSizeFromHost();

		// This delay ensures CoreSwitchableApplicationHost can swap out the content provider before
		// we notify other listeners of the State change
		await Task.Yield();
	}

	private void OnApplicationAreaSizeChanged(object sender, SizeChangedEventArgs args)
	{
		UpdateContentSizeFromApplicationArea();
	}

	private void UpdateContentSizeFromApplicationArea()
	{
		CurrentContent.Height = _applicationArea.ActualHeight;
		CurrentContent.Width = _applicationArea.ActualWidth;
	}

	private void ResetContentSize()
	{
		// NaN clears the explicit size, so the area goes back to automatic layout sizing.
		_applicationArea.Height = double.NaN;
		_applicationArea.Width = double.NaN;
	}

	/// <summary>
	/// Returns whether the stored content size changed; outside resize mode it returns false and
	/// changes nothing. Example: in resize mode with size-to-application off and an 800 by 600
	/// area, a call with 1024 by 768 resizes the area, stores the new size and returns true. With
	/// size-to-application on, the area is left to follow the host and only the stored size is
	/// updated.
	/// </summary>
	public bool SetContentSize(double width, double height)
	{
		bool hasContentSizeChanged = !_contentSize.Width.IsCloseTo(width) || !_contentSize.Height.IsCloseTo(height);
		bool hasApplicationAreaSizeChanged = !_applicationArea.Width.IsCloseTo(width) || !_applicationArea.Height.IsCloseTo(height);
		if (_resizeApplicationMode)
		{
			if (!_sizeToApplication && hasApplicationAreaSizeChanged)
			{
				_applicationArea.Width = width;
				_applicationArea.Height = height;
				hasContentSizeChanged = true;
			}

			if (hasContentSizeChanged)
			{
				_contentSize = new Windows.Foundation.Size(width, height);
			}

			return hasContentSizeChanged;
		}
		else
		{
			return false;
		}
	}
}
