/*
 * Holds fixed teaching-tip texts as shared StatusMessage instances built once. Trial messages with
 * a day count are built on each call. Each passes four values; the fourth is the Open Studio
 * label, or null where no such label is given.
 */
using System.Globalization;

namespace Uno.UI.HotDesign.Client.Controls;

internal static class ClientConstants
{
	/// <summary>The texts of the entry button's teaching tip, one per status that keeps Hot Design from launching or limits it.</summary>
	internal static class StatusMessages
	{
		private const string OpenStudio = "Open Uno Platform Studio";

		public static StatusMessage MessageNet9Plus { get; } = new(
			"Hot Design requires .NET 9 or later",
			"This app targets an earlier version of .NET.",
			"Change the app's target framework to .NET 9 or later to use Hot Design.",
			null);

		public static StatusMessage MessageUnlicensedUsers { get; } = new(
			"Sign in to use Hot Design",
			"You must be signed in to use Hot Design.",
			"Open Uno Platform Studio and Sign in / Sign up.",
			OpenStudio);

		public static StatusMessage MessageRegisteredUsers { get; } = new(
			"Hot Design requires a license",
			"Your account has no Hot Design license.",
			"Open Uno Platform Studio to purchase a license or request a free trial.",
			OpenStudio);

		/// <summary>
		/// The day count here is fixed text, not computed.
		/// </summary>
		public static StatusMessage MessageTrialExpired { get; } = new(
			"Your Hot Design trial has ended",
			"You have 0 days left in your license.",
			"Open Uno Platform Studio to purchase a license.",
			OpenStudio);

		public static StatusMessage GetMessageTrialPeriodWithOffer(int daysLeft) => new(
			"Your Hot Design trial ends soon",
			DaysLeft(daysLeft),
			"Open Uno Platform Studio to purchase a license before it ends.",
			OpenStudio);

		public static StatusMessage GetMessageTrialPeriodNoOffer(int daysLeft) => new(
			"Hot Design trial",
			DaysLeft(daysLeft),
			null,
			null);

		/// <summary>
		/// Formats with the invariant culture, so the number does not follow the current culture: 3
		/// gives "You have 3 days left in your Hot Design trial." The value is not clamped.
		/// </summary>
		private static string DaysLeft(int daysLeft)
			=> string.Format(CultureInfo.InvariantCulture, "You have {0} days left in your Hot Design trial.", daysLeft);
	}
}
