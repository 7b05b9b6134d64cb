/*
 * Wraps a Popup and records its IsLightDismissEnabled value at construction, so light dismiss can
 * be switched off while the popup is tracked and later set back. The popup's non-public PopupPanel
 * is read by reflection on first use and then cached. Failures while setting light dismiss are
 * logged as warnings instead of being thrown.
 */
using System;
using System.Reflection;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls.Primitives;
using Uno.Extensions;

namespace Uno.UI.HotDesign.Client.Controls;

internal class PopupInfo
{
	private FrameworkElement? _popupPanel;

	public PopupInfo(Popup popup)
	{
		Popup = popup;
		// Captured once, so RestoreLightDismiss returns to this value even after repeated
		// DisableLightDismiss calls.
		OriginalLightDismissEnabled = popup.IsLightDismissEnabled;
	}

	public Popup Popup { get; }

	public bool OriginalLightDismissEnabled { get; }

	public FrameworkElement? PopupPanel
	{
		get
		{
			// Cached only once non-null; a null result is looked up again on the next access.
			_popupPanel ??= Popup.GetType().GetProperty("PopupPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Popup) as FrameworkElement;
			return _popupPanel;
		}
	}

	public void DisableLightDismiss()
	{
		try
		{
			Popup.IsLightDismissEnabled = false;
		}
		catch (Exception ex)
		{
			this.Log().LogWarning(ex, "Failed to disable light dismiss for popup of type {PopupType}.", Popup.GetType().Name);
		}
	}

	public void RestoreLightDismiss()
	{
		try
		{
			Popup.IsLightDismissEnabled = OriginalLightDismissEnabled;
		}
		catch (Exception ex)
		{
			this.Log().LogWarning(ex, "Failed to restore light dismiss for popup of type {PopupType}.", Popup.GetType().Name);
		}
	}
}
