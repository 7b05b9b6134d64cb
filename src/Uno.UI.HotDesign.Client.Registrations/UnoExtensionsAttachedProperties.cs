/*
 * Registers Uno.Extensions navigation attached properties on known element types, but only when
 * the navigation assembly can be resolved at runtime. Each registration names the owner type by an
 * assembly-qualified string, so this code needs no compile-time reference to that assembly. The
 * properties go in the "Navigation" category: broadly on FrameworkElement, and again on Button,
 * Panel, NavigationView, TabBar and TabBarItem with DisplayPriority.Common.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.Toolkit.UI;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Registrations;

/// <summary>
/// The list of attached properties from Uno.Extensions assemblies.
/// </summary>
internal static class UnoExtensionsAttachedProperties
{
	/// <summary>
	/// The leading comma and space let this constant be appended to a full type name, giving an
	/// assembly-qualified name such as "Uno.Extensions.Navigation.UI.Region,
	/// Uno.Extensions.Navigation.UI".
	/// </summary>
	private const string UnoExtensionsNavigationAssemblyName = ", Uno.Extensions.Navigation.UI";

	/// <summary>
	/// Returns the same registry so calls can be chained.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterAllUnoExtensionsProperties(this KnownAttachedPropertiesRegistry registry, IAppFeatures features)
	{
		return registry.RegisterUnoExtensionsNavigationExtensions();
	}

	private static KnownAttachedPropertiesRegistry RegisterUnoExtensionsNavigationExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		// Type.GetType returns null rather than throwing when the type or assembly cannot be
		// found, which is what the early return relies on.
		var navigationType = Type.GetType($"Uno.Extensions.Navigation.UI.Navigation{UnoExtensionsNavigationAssemblyName}");
		if (navigationType is null)
		{
			// this very existing extension is not part of the default solution template, so lookup/skip the overrides when not present.
			return registry;
		}

		// The null-conditional operator skips the whole chain when the registry has no entry for
		// the element type. On FrameworkElement, every property uses DisplayPriority.Default + 16.
		registry.ForKnownElementType<FrameworkElement>()?
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Navigation{UnoExtensionsNavigationAssemblyName}", "Request", "Navigation", DisplayPriority.Default + 16)
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Navigation{UnoExtensionsNavigationAssemblyName}", "Data", "Navigation", DisplayPriority.Default + 16)
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Region{UnoExtensionsNavigationAssemblyName}", "Attached", "Navigation", DisplayPriority.Default + 16)
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Region{UnoExtensionsNavigationAssemblyName}", "Name", "Navigation", DisplayPriority.Default + 16)
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Region{UnoExtensionsNavigationAssemblyName}", "Navigator", "Navigation", DisplayPriority.Default + 16);

		// The Navigation Request and Data properties are registered again on Button, this time
		// with DisplayPriority.Common instead of Default + 16.
		registry.ForKnownElementType<Button>()?
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Navigation{UnoExtensionsNavigationAssemblyName}", "Request", "Navigation", DisplayPriority.Common)
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Navigation{UnoExtensionsNavigationAssemblyName}", "Data", "Navigation", DisplayPriority.Common);

		// Panels get all three Region properties (Attached, Name, Navigator) at Common priority.
		registry.ForKnownElementType<Panel>()?
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Region{UnoExtensionsNavigationAssemblyName}", "Attached", "Navigation", DisplayPriority.Common)
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Region{UnoExtensionsNavigationAssemblyName}", "Name", "Navigation", DisplayPriority.Common)
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Region{UnoExtensionsNavigationAssemblyName}", "Navigator", "Navigation", DisplayPriority.Common);

		// NavigationView gets only Region.Attached.
		registry.ForKnownElementType<NavigationView>()?
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Region{UnoExtensionsNavigationAssemblyName}", "Attached", "Navigation", DisplayPriority.Common);

		// TabBar also gets only Region.Attached.
		registry.ForKnownElementType<TabBar>()?
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Region{UnoExtensionsNavigationAssemblyName}", "Attached", "Navigation", DisplayPriority.Common);

		// TabBarItem gets only Region.Name.
		registry.ForKnownElementType<TabBarItem>()?
			.RegisterAttachedProperty($"Uno.Extensions.Navigation.UI.Region{UnoExtensionsNavigationAssemblyName}", "Name", "Navigation", DisplayPriority.Common);

		return registry;
	}
}
