/*
 * Owns one ApplicationOverlays element and wraps it in a popup from the popup manager the first
 * time the overlay opens. Later opens and closes reuse that popup. Disabling blocks only opening;
 * showing, hiding and resetting act on the overlay content whether or not a popup exists yet.
 */
namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// The designer's overlays (selection, adorners, in-place editor) shown in a popup over the app, when the tools run outside of it.
/// </summary>
internal sealed class OverlayManager : IOverlayManager
{
	private readonly IPopupManager _popupManager;
	private PopupInfo? _popup;
	private bool _isEnabled = true;

	private OverlayManager(IPopupManager popupManager) => _popupManager = popupManager;

	public static IOverlayManager Create(IPopupManager popupManager) => new OverlayManager(popupManager);

	public ApplicationOverlays ApplicationOverlays { get; } = new();

	public bool IsOpen => _popup?.Popup.IsOpen == true;

	public void EnableOverlay() => _isEnabled = true;

	public void DisableOverlay() => _isEnabled = false;

	public void OpenOverlay()
	{
		// While disabled, a call leaves the popup as it is, open or closed.
		if (_isEnabled)
		{
			// Created once and kept; CloseOverlay only closes it.
			_popup ??= _popupManager.CreatePopup(ApplicationOverlays);
			_popup.Popup.IsOpen = true;
		}
	}

	public void CloseOverlay()
	{
		if (_popup is not null)
		{
			_popup.Popup.IsOpen = false;
		}
	}

	public void ResetOverlay() => ApplicationOverlays.DesignerOverlay?.ResetOverlayUI();

	public void HideOverlay() => ApplicationOverlays.Visibility = Visibility.Collapsed;

	public void ShowOverlay() => ApplicationOverlays.Visibility = Visibility.Visible;
}
