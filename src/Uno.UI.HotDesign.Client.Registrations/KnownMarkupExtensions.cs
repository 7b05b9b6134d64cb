/*
 * Adds default markup extensions to the shared registry, remembering the last feature set so later
 * calls add only what newly became available.
 */
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Models;
using Uno.UI.Markup;

namespace Uno.UI.HotDesign.Client.Registrations;

internal static class KnownMarkupExtensions
{
	private static IAppFeatures? _features;

	public static void RegisterDefault(IAppFeatures features)
	{
		var registry = KnownMarkupExtensionRegistry.Instance;

		if (_features is null)
		{
			registry.Register<FromJsonExtension>("markup");
		}

		// Toolkit extension registers only when Toolkit switches on; its type lookup does not
		// throw.
		if (!(_features?.Toolkit ?? false))
		{
			if (features.Toolkit)
			{
				registry.Register("Uno.Toolkit.UI.ResponsiveExtension, Uno.Toolkit.WinUI", "utu");
			}
		}

		_features = features;
	}
}
