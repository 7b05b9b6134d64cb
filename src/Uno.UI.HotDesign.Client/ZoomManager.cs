/*
 * Adapts a ZoomContentControl to IZoomManager by converting between percentages and zoom factors
 * and writing settings straight through to the control. The control's zoom, content-size,
 * viewport-size and active-state events are re-raised with the manager as sender. Setting a zoom
 * by hand turns auto-fit off.
 */
using System.Threading.Tasks;
using Uno.Toolkit.UI;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client;

internal class ZoomManager : IZoomManager
{
	private readonly ZoomContentControl _zoomControl;

	public ZoomManager(ZoomContentControl zoomControl)
	{
		_zoomControl = zoomControl;

		_zoomControl.ZoomLevelChanged += (s, e) => this.ZoomLevelChanged?.Invoke(this, e);

		_zoomControl.ContentSizeChanged += (_, e) => this.ContentSizeChanged?.Invoke(this, e);
		_zoomControl.ViewportSizeChanged += (_, e) => this.ViewportSizeChanged?.Invoke(this, e);
		_zoomControl.IsActiveChanged += (_, e) => this.IsActiveChanged?.Invoke(this, e);
	}

	/// <summary>
	/// The percentages are the control's factors times 100; for example, a zoom level of 1.5 reads
	/// as 150.
	/// </summary>
	public double ZoomPercentage => _zoomControl.ZoomLevel * 100;
	public double MaxZoomPercentage => _zoomControl.MaxZoomLevel * 100;
	public double MinZoomPercentage => _zoomControl.MinZoomLevel * 100;

	public event ZoomContentControl.ZoomLevelChangedEventHandler ZoomLevelChanged;

	public Size ContentSize => _zoomControl.ContentSize;
	public bool AutoFit => _zoomControl.AutoFitToCanvas;
	public bool AutoCenter => _zoomControl.AutoCenterContent;

	public event System.EventHandler ContentSizeChanged;

	public event System.EventHandler IsActiveChanged;

	public event System.EventHandler ViewportSizeChanged;

	public void SetOpacity(int opacity)
	{
		_zoomControl.Opacity = opacity;
	}

	/// <summary>
	/// Example: 150 becomes a level of 1.5. Auto-fit is turned off first so that it no longer
	/// re-fits the content.
	/// </summary>
	public Task SetZoomPercentage(double zoomPercentage)
	{
		// Disable auto-fit when user sets zoom manually
		_zoomControl.AutoFitToCanvas = false;
		_zoomControl.ZoomLevel = zoomPercentage / 100;
		return Task.CompletedTask;
	}

	/// <summary>
	/// A null bound leaves that limit unchanged. Each given bound is divided by 100, so 25 becomes
	/// 0.25.
	/// </summary>
	public Task SetZoomLimits(double? minZoomPercent, double? maxZoomPercent)
	{
		if (minZoomPercent.HasValue)
		{
			_zoomControl.MinZoomLevel = minZoomPercent.Value / 100;
		}

		if (maxZoomPercent.HasValue)
		{
			_zoomControl.MaxZoomLevel = maxZoomPercent.Value / 100;
		}

		return Task.CompletedTask;
	}

	/// <summary>
	/// Enabling auto-fit fits and centers the content immediately. Disabling it raises
	/// ZoomLevelChanged with NaN level values and marks it as not user-initiated.
	/// </summary>
	public Task SetAutoFit(bool value)
	{
		_zoomControl.AutoFitToCanvas = value;
		if (value)
		{
			_zoomControl.FitToCanvas();
			_zoomControl.CenterContent();
		}
		else
		{
			ZoomLevelChanged?.Invoke(this, new ZoomContentControl.ZoomLevelChangedEventArgs(double.NaN, double.NaN, userInitiated: false));
		}
		return Task.CompletedTask;
	}

	public Task ZoomToFit()
	{
		_zoomControl.FitToCanvas();
		return Task.CompletedTask;
	}

	/// <summary>
	/// Enabling auto-center centers the content immediately; disabling it only clears the flag.
	/// </summary>
	public Task SetAutoCenter(bool value)
	{
		_zoomControl.AutoCenterContent = value;
		if (value)
		{
			_zoomControl.CenterContent();
		}

		return Task.CompletedTask;
	}

	public Task CenterContent()
	{
		_zoomControl.CenterContent();
		return Task.CompletedTask;
	}

	public bool IsActive
	{
		get => _zoomControl.IsActive;
		set => _zoomControl.IsActive = value;
	}

	public Size ClippedViewportSize => _zoomControl.ClippedViewportSize;
}
