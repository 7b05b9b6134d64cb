/*
 * Controls the application overlay: its open state, enabling, opening, closing, resetting, hiding
 * and showing.
 */
namespace Uno.UI.HotDesign.Client.Controls;

internal interface IOverlayManager
{
    bool IsOpen { get; }
    ApplicationOverlays ApplicationOverlays { get; }
    void DisableOverlay();
    void EnableOverlay();
    void CloseOverlay();
    void OpenOverlay();
    void ResetOverlay();
    void HideOverlay();
    void ShowOverlay();
}
