/*
 * Holds the observable text the entry button shows: a status message for the teaching tip and a
 * tooltip string. Each message setter copies a predefined message from ClientConstants, or builds
 * a trial message from the days-left count.
 */
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Uno.UI.HotDesign.Client.Controls;

#pragma warning disable CA1001 // Dispose of field instances disposing
internal partial class EntryButtonViewModel : ObservableObject
{
	/// <summary>
	/// Starts with an all-null message until one of the setters below runs.
	/// </summary>
	[ObservableProperty]
	private StatusMessage _statusMessage = new StatusMessage(null, null, null, null);

	public void SetMessageNet9Plus()
	{
		StatusMessage = ClientConstants.StatusMessages.MessageNet9Plus;
	}

	public void SetMessageRegisteredUsers()
	{
		StatusMessage = ClientConstants.StatusMessages.MessageRegisteredUsers;
	}

	public void SetMessageUnlicensedUsers()
	{
		StatusMessage = ClientConstants.StatusMessages.MessageUnlicensedUsers;
	}

	public void SetMessageTrialExpired()
	{
		StatusMessage = ClientConstants.StatusMessages.MessageTrialExpired;
	}

	public void SetMessageTrialPeriodWithOffer(int daysLeft)
	{
		StatusMessage = ClientConstants.StatusMessages.GetMessageTrialPeriodWithOffer(daysLeft);
	}

	public void SetMessageTrialPeriodNoOffer(int daysLeft)
	{
		StatusMessage = ClientConstants.StatusMessages.GetMessageTrialPeriodNoOffer(daysLeft);
	}

	[ObservableProperty]
	private string _tooltipMessage = "Hot Design";

	/// <summary>
	/// An active session takes precedence over the trial state, so with Hot Design not active,
	/// trial true and 3 days the tooltip reads "Hot Design - Trial (3 days remaining)".
	/// InvariantCulture keeps the number format independent of the user's locale.
	/// </summary>
	public void SetTooltipMessage(bool isHotDesignActive, bool isTrialActive, int daysLeft)
	{
		TooltipMessage = isHotDesignActive
			? "Exit Hot Design"
			: isTrialActive
				? string.Format(CultureInfo.InvariantCulture, "Hot Design - Trial ({0} days remaining)", daysLeft)
				: "Hot Design";
	}
}
