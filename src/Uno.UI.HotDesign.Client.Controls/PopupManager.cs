using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Uno.Diagnostics.UI;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// A tool that monitors popups that are open on the device.
/// </summary>
internal class PopupManager : IPopupManager
{
	private readonly XamlRoot _xamlRoot;
	private PopupInfo? _diagnosticsOverlay;
	private UIElementCollection? _popupCollection;
	private bool _isInitialized;
	/// <summary>
	/// Starts active, so popups tracked before any call already get light dismiss disabled.
	/// </summary>
	private bool _keepPopupsOpenActive = true;

	private List<PopupInfo> OpenPopups { get; } = new();

	private List<PopupInfo> IgnorePopups { get; } = new();

	/// <summary>
	/// The earliest tracked popup still in the list.
	/// </summary>
	public Popup? ActivePopup => OpenPopups.FirstOrDefault()?.Popup;

	public static IPopupManager Create(XamlRoot xamlRoot) => new PopupManager(xamlRoot);

	private PopupManager(XamlRoot xamlRoot)
	{
		_xamlRoot = xamlRoot;
	}

	private async Task LoadDiagnosticPopup(XamlRoot xamlRoot)
	{
		var diagnosticOverlay = DiagnosticsOverlay.Get(xamlRoot);

		// Wait for the DiagnosticsOverlay to be loaded if it isn't yet.
		if (diagnosticOverlay.IsLoaded == false)
		{
			var tcs = new TaskCompletionSource();

			void OverlayOnLoaded(object s, RoutedEventArgs e)
			{
				diagnosticOverlay.Loaded -= OverlayOnLoaded;
				tcs.SetResult();
			}

			diagnosticOverlay.Loaded += OverlayOnLoaded;
			// Completes on the first Loaded event; the handler detaches itself so it runs only
			// once.
			await tcs.Task;
		}

		// Retrieve the DiagnosticsOverlay popup as a `_diagnosticsOverlay` in order to keep it from disappearing.
		var popup = diagnosticOverlay.Parent as Popup;
		_diagnosticsOverlay = new PopupInfo(popup!);
	}

	/// <summary>
	/// Creates a popup and retrieves the popup host to be preserved.
	/// </summary>
	/// <param name="popupContent">The UI element to be shown in the popup</param>
	/// <returns>A reference to the popup host element</returns>
	public PopupInfo CreatePopup(FrameworkElement popupContent)
	{
		// Create a new popup
		var popup =
			new Popup
			{
				XamlRoot = _xamlRoot,
				HorizontalAlignment = HorizontalAlignment.Stretch,
				VerticalAlignment = VerticalAlignment.Stretch
			};

		// Sync the height and width of the popup content with the XamlRoot
		if (_xamlRoot.Content is FrameworkElement content)
		{
			popupContent.Height = content.ActualHeight;
			popupContent.Width = content.ActualWidth;
			// Later resizes of the root keep the popup content at the root's full size.
			content.SizeChanged += (s, e) =>
			{
				popupContent.Height = content.ActualHeight;
				popupContent.Width = content.ActualWidth;
			};
		}

		// Wrap the content with the popup
		popup.Child = popupContent;

		// Retrieve popup host and return it
		var popupInfo = new PopupInfo(popup);
		// Listed so that, once its panel appears in the popup collection, it is neither tracked
		// nor has its light dismiss changed.
		IgnorePopups.Add(popupInfo);

		return popupInfo;
	}

	private async void PopupsCollectionChanged(object? sender, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
	{
		var diagnosticPopupPanel = _diagnosticsOverlay?.PopupPanel;

		if (e.Action == global::System.Collections.Specialized.NotifyCollectionChangedAction.Add)
		{
			// Check if the diagnostics popup was added.
			var added = e.NewItems![0] as FrameworkElement;
			if (added == diagnosticPopupPanel)
			{
				return;
			}

			// Retrieve the added element
			if (added is not Panel panel)
			{
				return;
			}

			// Retrieve the popup host first. It's the first child of the return value.
			// Skip this if this is not a host.
			var newChild = panel.Children.FirstOrDefault();
			if (newChild is not FrameworkElement { } addedPopupHost)
			{
				return;
			}

			// Hosts bound to these view models are skipped entirely: not tracked and no
			// reordering.
			if (addedPopupHost.DataContext is ZoomFlyoutViewModel or ShellControlPanelViewModel or ShellToolbarMenuViewModel)
			{
				return;
			}

			// If this is not a known popup (from ignore list); check if the popup is (still) open and track it.
			var isIgnored = IgnorePopups.Any(x => x.PopupPanel == added);
			if (!isIgnored)
			{
				var popup = addedPopupHost.Parent as Popup;
				if (popup is not null)
				{
					this.Log().LogDebug("Popup added. Type={PopupType}, IsOpen={IsOpen}, IsLightDismissEnabled={IsLightDismissEnabled}", popup.GetType().Name, popup.IsOpen, popup.IsLightDismissEnabled);
					var popupInfo = new PopupInfo(popup);
					// The original light dismiss value is already captured by PopupInfo, so
					// RestoreOpenPopupsLightDismiss can put it back later.
					if (_keepPopupsOpenActive)
					{
						popupInfo.DisableLightDismiss();
					}
					OpenPopups.Add(popupInfo);
				}
			}

			// Defers the reorder until this change notification returns, so the collection isn't
			// modified from inside its own handler.
			await Task.Yield();
			// ToolTips should always stay on top - don't move them
			if (addedPopupHost is not ToolTip && _popupCollection != null && diagnosticPopupPanel is not null)
			{
				// Removing and re-adding moves the diagnostics panel to the last position, which
				// draws above the popup just added.
				_popupCollection.Remove(diagnosticPopupPanel);
				_popupCollection.Add(diagnosticPopupPanel); // switch the diagnostics popup panel positions
			}
		}
		else if (e.Action == global::System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
		{
			var itemsToRemove = e.OldItems?.OfType<FrameworkElement>() ?? Array.Empty<FrameworkElement>();
			foreach (var itemToRemove in itemsToRemove)
			{
				this.Log().LogDebug("Popup host collection removed element: Type={RemovedType}, CountOpenPopupsBeforeRemove={Count}", itemToRemove.GetType().Name, OpenPopups.Count);
				// A result below 1 means no tracked entry matched, as for ignored or skipped
				// hosts.
				var index = OpenPopups.Remove(info => info.PopupPanel == itemToRemove);
				if (index < 1)
				{
					// It was already removed/handled
					this.Log().LogDebug("Removed element wasn't in OpenPopups list.");
				}
			}
		}
	}

	public void ActivateKeepPopupsOpen() => _keepPopupsOpenActive = true;

	public void DeactivateKeepPopupsOpen() => _keepPopupsOpenActive = false;

	/// <summary>
	/// Restores LightDismiss to its original state for all open popups (e.g. before playback).
	/// </summary>
	public void RestoreOpenPopupsLightDismiss()
	{
		// Keep-open stays active, so popups added later still get light dismiss disabled unless
		// DeactivateKeepPopupsOpen is called.
		foreach (var popupInfo in OpenPopups)
		{
			popupInfo.RestoreLightDismiss();
		}
	}

	/// <summary>
	/// Disables lightDismiss for all known open popups.
	/// </summary>
	public void KeepPopupsOpen()
	{
		// Reactivated first so popups opened afterwards are also kept open.
		ActivateKeepPopupsOpen();
		foreach (var popupInfo in OpenPopups)
		{
			popupInfo.DisableLightDismiss();
		}
	}

	/// <summary>
	/// Sets the opacity of all open popups to 0.
	/// </summary>
	public void HidePopups() => TogglePopupsOpacity(false);

	/// <summary>
	/// Sets the opacity of all open popups to 1.
	/// </summary>
	public void ShowPopups() => TogglePopupsOpacity(true);

	/// <summary>
	/// Handles the toggling of the popups' opacity.
	/// </summary>
	/// <param name="isVisible">Indicates whether the popups should be visible</param>
	private void TogglePopupsOpacity(bool isVisible)
	{
		// Update all open popups
		foreach (var popupInfo in OpenPopups)
		{
			if (popupInfo.PopupPanel is { } popup)
			{
				// Only opacity changes; the popups stay open and tracked.
				popup.Opacity = isVisible ? 1 : 0;
			}
		}
	}

	/// <summary>
	/// Initializes the PopupManager and, thereby, monitors popups.
	/// </summary>
	public Task Initialize()
	{
		// Repeated calls do nothing until Dispose clears the flag.
		if (_isInitialized)
		{
			return Task.CompletedTask;
		}

		// Create an initial popup to retrieve the panel
		var initialPopup = new Popup { XamlRoot = _xamlRoot, IsOpen = true };

		// Retrieve the popup collection
		var panel = initialPopup.PopupPanel?.Parent as Panel;
		_popupCollection = panel!.Children;

		// Register the event for collection changes
		_popupCollection.CollectionChanged += PopupsCollectionChanged;

		_isInitialized = true;

		// Retrieve the diagnostic popup for further operations (e.g. continuously placing it on top)
		LoadDiagnosticPopup(_xamlRoot!);

		return Task.CompletedTask;
	}

	public void Dispose()
	{
		if (!_isInitialized)
		{
			return;
		}
		if (_popupCollection != null)
		{
			_popupCollection.CollectionChanged -= PopupsCollectionChanged;
		}

		// Allows a later Initialize to subscribe again.
		_isInitialized = false;
	}
}
