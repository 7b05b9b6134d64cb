/*
 * Registers the default XAML types at most once per process, while the default markup extensions
 * are registered on every call.
 */
using System.Threading;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Registrations;

internal static class RegistrationManager
{
	private static int _isRegistered;

	public static void EnsureRegistrations(IAppFeatures features)
	{
		EnsureTypeRegistrations();
		KnownMarkupExtensions.RegisterDefault(features);
	}

	private static void EnsureTypeRegistrations()
	{
		// Only the first caller swaps 0 to 1 and gets 0 back, so concurrent callers run
		// RegisterDefault once.
		if (Interlocked.CompareExchange(ref _isRegistered, 1, 0) != 0)
			return;

		KnownXamlTypes.RegisterDefault();
	}
}
