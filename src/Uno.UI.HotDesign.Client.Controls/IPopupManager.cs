using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Uno.UI.HotDesign.Client.Controls;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>
/// Disposable, so whoever creates the manager is responsible for disposing it.
/// </summary>
internal interface IPopupManager : IDisposable
{
	PopupInfo CreatePopup(FrameworkElement popupContent);

	Task Initialize();

	/// <summary>
	/// Pairs with DeactivateKeepPopupsOpen; callers should deactivate what they activated.
	/// </summary>
	void ActivateKeepPopupsOpen();

	void DeactivateKeepPopupsOpen();


	void RestoreOpenPopupsLightDismiss();
	/// <summary>
	/// An OpenPopup is not light dismiss and can be closed manually.
	/// For example, dropdowns or tooltip.
	///
	/// Popups that are not affected by this mechanism are:
	/// * Dialog, BUT is affected by KeepPopupsOpen.
	/// * Panning
	/// </summary>
	void KeepPopupsOpen();

	/// <summary>
	/// Pairs with ShowPopups for hiding popups temporarily.
	/// </summary>
	void HidePopups();

	void ShowPopups();
    Popup ActivePopup { get; }
}
