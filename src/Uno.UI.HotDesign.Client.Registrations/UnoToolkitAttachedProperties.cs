/*
 * Registers attached properties from the Uno Toolkit with a KnownAttachedPropertiesRegistry. Each
 * property is tied to the element type, base parent type or named styles it applies to, along with
 * a group string, a DisplayPriority and flag values. Each Register method is an extension that
 * mutates the passed registry and returns that same instance, which lets
 * RegisterAllUnoToolkitProperties chain them in a fixed order. Most methods first resolve a
 * toolkit type by its assembly-qualified name at runtime and return the registry untouched when it
 * can't be found, so a missing type drops only its own group. Inside a group, null-conditional
 * chaining skips the remaining registrations once a step yields null.
 */
using System;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders.KnownAttachedProperties;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.Registrations;

/// <summary>
/// Stateless holder of extension methods; the only value the methods share is the assembly suffix
/// constant below.
/// </summary>
internal static class UnoToolkitAttachedProperties
{
	/// <summary>
	/// Suffix appended directly to a namespace-qualified type name to form an assembly-qualified
	/// name: "Uno.Toolkit.UI.SafeArea" plus this gives "Uno.Toolkit.UI.SafeArea,
	/// Uno.Toolkit.WinUI". Type.GetType needs this form to look beyond the calling assembly and the
	/// core library. The leading comma and space are part of the constant, so it must be
	/// concatenated with no separator of its own.
	/// </summary>
	internal const string UnoToolkitAssemblyName = ", Uno.Toolkit.WinUI";

	/// <summary>
	/// Applies the toolkit groups to one registry in sequence and returns it. The features argument
	/// is consulted only by the drawer group.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterAllUnoToolkitProperties(this KnownAttachedPropertiesRegistry registry, IAppFeatures features)
	{
		// Each step returns the registry it was given, even when its toolkit type is missing, so a
		// skipped group never breaks the chain and the final value is the original registry.
		return registry.RegisterUnoToolkitAutoLayout()
			.RegisterUnoToolkitCommandExtensions()
			.RegisterUnoToolkitDrawerControlBehavior(features)
			.RegisterUnoToolkitFlipViewExtensions()
			.RegisterUnoToolkitInputExtensions()
			.RegisterUnoToolkitItemsRepeaterExtensions()
			.RegisterUnoToolkitResourcesExtensions()
			.RegisterUnoToolkitProgressExtensions()
			.RegisterUnoToolkitSafeArea()
			.RegisterUnoToolkitShadows()
			.RegisterUnoToolkitSelectorExtensions()
			.RegisterUnoToolkitStatusBar()
			.RegisterUnoToolkitTabBarItemExtensions();
	}

	/// <summary>
	/// Unlike the other groups, this one has no Type.GetType guard. The owner type name goes
	/// straight into FromKnownParentType with UIElement as the type argument, and a null result is
	/// absorbed by the null-conditional chain that follows.
	/// </summary>
	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitAutoLayout(this KnownAttachedPropertiesRegistry registry)
	{
		// These registrations use the overload without an owner name, since the owner was already
		// given to FromKnownParentType, and they pass two flags instead of three. The length
		// properties get High priority, the alignments AboveNormal and IsIndependentLayout Normal.
		registry.FromKnownParentType<Microsoft.UI.Xaml.UIElement>($"Uno.Toolkit.UI.AutoLayout{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", false)
			?.RegisterAttachedProperty("PrimaryAlignment", "Layout", DisplayPriority.AboveNormal, false, false)
			?.RegisterAttachedProperty("CounterAlignment", "Layout", DisplayPriority.AboveNormal, false, false)
			?.RegisterAttachedProperty("IsIndependentLayout", "Layout", DisplayPriority.Normal, false, false)
			?.RegisterAttachedProperty("PrimaryLength", "Layout", DisplayPriority.High, false, false)
			?.RegisterAttachedProperty("CounterLength", "Layout", DisplayPriority.High, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitCommandExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		// Type.GetType returns null when the assembly-qualified name can't be resolved; the method
		// then returns early and registers nothing for this group.
		if (Type.GetType($"Uno.Toolkit.UI.CommandExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// Command and CommandParameter are both tied to UIElement under "Interactions" at Low
		// priority. If ForKnownElementType yields null, or the first registration returns null,
		// the second one is skipped.
		registry.ForKnownElementType<Microsoft.UI.Xaml.UIElement>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.CommandExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "Command", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.CommandExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "CommandParameter", "Interactions", DisplayPriority.Low, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitDrawerControlBehavior(this KnownAttachedPropertiesRegistry registry, IAppFeatures features)
	{
		if (Type.GetType($"Uno.Toolkit.UI.DrawerControlBehavior{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// The drawer group is registered only when the app reports the Material feature. With the
		// toolkit type present but Material off, the registry is still returned unchanged.
		if (features.Material)
		{
			// These properties target FlyoutPresenter through the five listed style keys via
			// ForKnownStyles, not through the element type alone. FitToDrawerContent is the only
			// entry in this file whose second flag is true; every other three-flag call passes
			// false for all three.
			registry.ForKnownStyles<Microsoft.UI.Xaml.Controls.FlyoutPresenter>(["DrawerFlyoutPresenterStyle", "LeftDrawerFlyoutPresenterStyle", "TopDrawerFlyoutPresenterStyle", "RightDrawerFlyoutPresenterStyle", "BottomDrawerFlyoutPresenterStyle"])
				?.RegisterAttachedProperty($"Uno.Toolkit.UI.DrawerControlBehavior{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "DrawerBackground", "Appearance", DisplayPriority.Low, false, false, false)
				?.RegisterAttachedProperty($"Uno.Toolkit.UI.DrawerControlBehavior{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "OpenDirection", "Appearance", DisplayPriority.Low, false, false, false)
				?.RegisterAttachedProperty($"Uno.Toolkit.UI.DrawerControlBehavior{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "LightDismissOverlayBackground", "Appearance", DisplayPriority.Low, false, false, false)
				?.RegisterAttachedProperty($"Uno.Toolkit.UI.DrawerControlBehavior{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "EdgeSwipeDetectionLength", "Appearance", DisplayPriority.Low, false, false, false)
				?.RegisterAttachedProperty($"Uno.Toolkit.UI.DrawerControlBehavior{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "IsGestureEnabled", "Appearance", DisplayPriority.Low, false, false, false)
				?.RegisterAttachedProperty($"Uno.Toolkit.UI.DrawerControlBehavior{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "IsLightDismissEnabled", "Appearance", DisplayPriority.Low, false, false, false)
				?.RegisterAttachedProperty($"Uno.Toolkit.UI.DrawerControlBehavior{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "FitToDrawerContent", "Appearance", DisplayPriority.Low, false, true, false);
		}

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitFlipViewExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		if (Type.GetType($"Uno.Toolkit.UI.FlipViewExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// Next and Previous are registered only for Button, at Normal priority rather than the Low
		// used by most groups.
		registry.ForKnownElementType<Microsoft.UI.Xaml.Controls.Button>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.FlipViewExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "Next", "Interactions", DisplayPriority.Normal, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.FlipViewExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "Previous", "Interactions", DisplayPriority.Normal, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitInputExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		if (Type.GetType($"Uno.Toolkit.UI.InputExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// The five input properties are registered on UIElement rather than on a specific input
		// control type.
		registry.ForKnownElementType<Microsoft.UI.Xaml.UIElement>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.InputExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "AutoDismiss", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.InputExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "AutoFocusElement", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.InputExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "AutoFocusNext", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.InputExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "EnterCommand", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.InputExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "ReturnType", "Interactions", DisplayPriority.Low, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitItemsRepeaterExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		if (Type.GetType($"Uno.Toolkit.UI.ItemsRepeaterExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// Nine selection and incremental-loading properties are registered on ItemsRepeater in
		// this order; a null from any step drops every registration after it.
		registry.ForKnownElementType<Microsoft.UI.Xaml.Controls.ItemsRepeater>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ItemsRepeaterExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "SelectedItem", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ItemsRepeaterExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "SelectedItems", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ItemsRepeaterExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "SelectedIndex", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ItemsRepeaterExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "SelectedIndexes", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ItemsRepeaterExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "SelectionMode", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ItemsRepeaterExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "SupportsIncrementalLoading", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ItemsRepeaterExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "IsLoading", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ItemsRepeaterExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "DataFetchSize", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ItemsRepeaterExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "IncrementalLoadingThreshold", "Interactions", DisplayPriority.Low, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitResourcesExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		// The guard checks ResourceExtensions, singular, which is also the owner name passed
		// below. The plural in the method name is not used in any lookup.
		if (Type.GetType($"Uno.Toolkit.UI.ResourceExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		registry.ForKnownElementType<Microsoft.UI.Xaml.FrameworkElement>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ResourceExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "Resources", "Miscellaneous", DisplayPriority.Low, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitProgressExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		if (Type.GetType($"Uno.Toolkit.UI.ProgressExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// IsActive is tied to FrameworkElement under the "Miscellaneous" group string, the same
		// group and element type as the resources property.
		registry.ForKnownElementType<Microsoft.UI.Xaml.FrameworkElement>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ProgressExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "IsActive", "Miscellaneous", DisplayPriority.Low, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitSafeArea(this KnownAttachedPropertiesRegistry registry)
	{
		if (Type.GetType($"Uno.Toolkit.UI.SafeArea{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// SafeArea's Insets and Mode are registered against DependencyObject, the widest element
		// type used in this file, at Normal priority under "Layout".
		registry.ForKnownElementType<Microsoft.UI.Xaml.DependencyObject>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.SafeArea{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "Insets", "Layout", DisplayPriority.Normal, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.SafeArea{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "Mode", "Layout", DisplayPriority.Normal, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitSelectorExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		if (Type.GetType($"Uno.Toolkit.UI.SelectorExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// PipsPager is the only ForKnownElementType registration in this file with
		// DisplayPriority.High.
		registry.ForKnownElementType<Microsoft.UI.Xaml.Controls.Primitives.Selector>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.SelectorExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "PipsPager", "Interactions", DisplayPriority.High, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitShadows(this KnownAttachedPropertiesRegistry registry)
	{
		// The guard resolves ShadowContainer, which is also the owner name for the Shadows
		// property registered on UIElement.
		if (Type.GetType($"Uno.Toolkit.UI.ShadowContainer{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		registry.ForKnownElementType<Microsoft.UI.Xaml.UIElement>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.ShadowContainer{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "Shadows", "Appearance", DisplayPriority.Low, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitStatusBar(this KnownAttachedPropertiesRegistry registry)
	{
		if (Type.GetType($"Uno.Toolkit.UI.StatusBar{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// Foreground and Background are registered only for Page, both at Normal priority under
		// "Appearance".
		registry.ForKnownElementType<Microsoft.UI.Xaml.Controls.Page>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.StatusBar{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "Foreground", "Appearance", DisplayPriority.Normal, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.StatusBar{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "Background", "Appearance", DisplayPriority.Normal, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitTabBarItemExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		if (Type.GetType($"Uno.Toolkit.UI.TabBarItemExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// Here the element type argument is a toolkit class named at compile time. The owner type
		// is still passed as a string, and the runtime guard above checks it.
		registry.ForKnownElementType<Uno.Toolkit.UI.TabBarItem>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.TabBarItemExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "OnClickBehaviors", "Interactions", DisplayPriority.Low, false, false, false)
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.TabBarItemExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "OnClickBehaviorsTarget", "Interactions", DisplayPriority.Low, false, false, false);

		return registry;
	}

	public static KnownAttachedPropertiesRegistry RegisterUnoToolkitStatesExtensions(this KnownAttachedPropertiesRegistry registry)
	{
		if (Type.GetType($"Uno.Toolkit.UI.VisualStateManagerExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}") is null)
		{
			return registry;
		}

		// States is registered on Control under "Interactions" at Low priority, using the same
		// guard-then-register pattern as the other groups.
		registry.ForKnownElementType<Microsoft.UI.Xaml.Controls.Control>()
			?.RegisterAttachedProperty($"Uno.Toolkit.UI.VisualStateManagerExtensions{UnoToolkitAttachedProperties.UnoToolkitAssemblyName}", "States", "Interactions", DisplayPriority.Low, false, false, false);

		return registry;
	}
}
