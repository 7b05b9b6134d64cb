/*
 * Declares the canvas zoom state, events for its changes, and operations that set the percentage,
 * its limits and auto-fit, or fit and center the content. Every operation returns a Task except
 * SetOpacity.
 */
using Uno.Toolkit.UI;
using Windows.Foundation;

namespace Uno.UI.HotDesign.Client;

/// <summary>The zoom of the designer canvas.</summary>
internal interface IZoomManager
{
	event ZoomContentControl.ZoomLevelChangedEventHandler ZoomLevelChanged;

	event EventHandler ContentSizeChanged;

	event EventHandler ViewportSizeChanged;

	event EventHandler IsActiveChanged;

	double ZoomPercentage { get; }

	double MaxZoomPercentage { get; }

	double MinZoomPercentage { get; }

	bool AutoFit { get; }

	bool IsActive { get; }

	Size ClippedViewportSize { get; }

	void SetOpacity(int opacity);

	Task SetZoomPercentage(double zoomPercentage);

	Task SetZoomLimits(double? minZoomPercent, double? maxZoomPercent);

	Task SetAutoFit(bool value);

	Task ZoomToFit();

	Task CenterContent();
}
