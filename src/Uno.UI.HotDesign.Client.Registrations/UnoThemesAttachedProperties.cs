/*
 * Registers Uno.Themes ControlExtensions attached properties in the "Appearance" category, and
 * skips everything when that type cannot be resolved at runtime. Icon, elevation and alternate
 * content properties are registered on every UIElement. When the app uses Material, they are
 * registered again for specific named styles of Button, ToggleButton and Control, with their own
 * priorities. Owner types are given as assembly-qualified strings, so no compile-time reference to
 * the themes assembly is needed.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Registrations;

/// <summary>
/// The list of attached properties from uno.themes assemblies.
/// </summary>
internal static class UnoThemesAttachedProperties
{
	/// <summary>
	/// Appended to "Uno.Themes.ControlExtensions" to form the assembly-qualified name used in the
	/// lookup and in every registration.
	/// </summary>
	private const string UnoThemesAssemblyName = ", Uno.Themes.WinUI";

	/// <summary>
	/// Returns the registry unchanged in identity so callers can keep chaining.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterAllUnoThemesProperties(this KnownAttachedPropertiesRegistry registry, IAppFeatures features)
	{
		return registry.RegisterUnoThemesControlExtensions(features);
	}

	private static KnownAttachedPropertiesRegistry RegisterUnoThemesControlExtensions(this KnownAttachedPropertiesRegistry registry, IAppFeatures features)
	{
		// Type.GetType yields null when the assembly is not loaded, which leads to the early
		// return below.
		var themeExtensionType = Type.GetType($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}");
		if (themeExtensionType is null)
		{
			// not referenced by every app, so lookup/skip the overrides when not present.
			return registry;
		}

		// All five UIElement registrations use DisplayPriority.Default + 16. The null-conditional
		// operator skips the chain if UIElement is not a known element type.
		registry.ForKnownElementType<UIElement>()?
			.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "AlternateContent", "Appearance", DisplayPriority.Default + 16, isContent: true) // Note this one is a source generated property from ControlExtensions.AlternateContent
			.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "Elevation", "Appearance", DisplayPriority.Default + 16)
			.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "Icon", "Appearance", DisplayPriority.Default + 16)
			.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "IconHeight", "Appearance", DisplayPriority.Default + 16)
			.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "IconWidth", "Appearance", DisplayPriority.Default + 16);

		// Style-specific registrations only apply when the app's features report Material.
		if (features.Material)
		{
			// For ElevatedButtonStyle, Elevation and Icon use Default + 4 and the icon sizes use
			// Default + 8, numerically lower than the UIElement-wide Default + 16.
			registry.ForKnownStyles<Button>("ElevatedButtonStyle")?
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "Elevation", "Appearance", DisplayPriority.Default + 4)
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "Icon", "Appearance", DisplayPriority.Default + 4)
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "IconHeight", "Appearance", DisplayPriority.Default + 8)
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "IconWidth", "Appearance", DisplayPriority.Default + 8);

			// For IconToggleButtonStyle, AlternateContent is registered as content at Default + 4.
			// IconHeight, IconWidth and Elevation use plain DisplayPriority.Default.
			registry.ForKnownStyles<ToggleButton>("IconToggleButtonStyle")?
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "AlternateContent", "Appearance", DisplayPriority.Default + 4, isContent: true)
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "IconHeight", "Appearance", DisplayPriority.Default)
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "IconWidth", "Appearance", DisplayPriority.Default)
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "Elevation", "Appearance", DisplayPriority.Default);

			// One chain covers all three style names on Control: Icon at Default + 4, and
			// IconHeight and IconWidth at Default + 8.
			registry.ForKnownStyles<Control>("ComboBoxStyle", "FilledTextBoxStyle", "FilledButtonStyle")?
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "Icon", "Appearance", DisplayPriority.Default + 4)
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "IconHeight", "Appearance", DisplayPriority.Default + 8)
				.RegisterAttachedProperty($"Uno.Themes.ControlExtensions{UnoThemesAssemblyName}", "IconWidth", "Appearance", DisplayPriority.Default + 8);
		}

		// The same registry is returned whether or not the Material registrations ran.
		return registry;
	}
}
