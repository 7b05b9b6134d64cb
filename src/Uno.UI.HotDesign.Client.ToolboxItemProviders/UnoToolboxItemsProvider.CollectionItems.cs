/*
 * Builds the toolbox entries for the Collections and Navigation Controls categories. Some entries
 * are plain control types; others carry a XAML snippet and go through CreateToolboxItem. That
 * method resolves parameter aliases and returns null when the app lacks a feature the entry needs.
 * It then adds the XAML namespace prefixes the snippet uses and infers a style key before calling
 * ToolboxItem.FromType. Multi-line snippet literals pass through FlattenXaml first, so each stored
 * snippet is a single line.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.XPath;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Hierarchy;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Stories;
using Uno.UI.HotDesign.Xaml;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed partial class UnoToolboxItemsProvider : IToolboxItemsProvider
{
	/// <summary>
	/// Builds a new list on every call. The ItemsRepeater and FeedView entries form groups: the
	/// entry with isGroupDefault leads, and the others join through customGroupingName. The three
	/// FeedView snippets set requiresReactive, and every CreateToolboxItem entry also keeps the
	/// default requiresTemplates. So these elements are null unless appFeatures reports both
	/// Reactive and ToolboxTemplates.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> CollectionItems(IAppFeatures appFeatures) =>
	[
		ToolboxItem.FromType<GridView>(ToolboxCategory.Collections),
		ToolboxItem.FromType<ItemsRepeater>(ToolboxCategory.Collections, displayName: DefaultControlName, isGrouping: true, isGroupDefault: true),
		CreateToolboxItem<Grid>(appFeatures, ToolboxCategory.Collections, "ItemsRepeater - Horizontal", isGrouping: true, customGroupingName: "ItemsRepeater", excludeFromStories: true, xaml: FlattenXaml("""
		<ItemsRepeater d:ItemsSource="{Binding Source={StaticResource DesignTimeViewModel}, Path=ListSample}">
			<ItemsRepeater.Layout>
				<StackLayout Orientation="Horizontal" />
			</ItemsRepeater.Layout>
			<ItemsRepeater.ItemTemplate>
				<DataTemplate>
					<Border Height="100" Width="100" Background="LightGray" Margin="8" />
				</DataTemplate>
			</ItemsRepeater.ItemTemplate>
		</ItemsRepeater>
""")),
		ToolboxItem.FromType<ItemsControl>(ToolboxCategory.Collections),
		ToolboxItem.FromType<ListView>(ToolboxCategory.Collections),
		CreateToolboxItem<Grid>(appFeatures, ToolboxCategory.Collections, "FeedView with Horizontal ItemsRepeater", isGrouping: true, isGroupDefault: true, customGroupingName: "FeedView", requiresReactive: true, excludeFromStories: true, xaml: FlattenXaml("""
		<Grid> 
			<uer:FeedView Source="{Binding Source={StaticResource DesignTimeViewModel}, Path=ListSample}">
				<uer:FeedView.ValueTemplate>
					<DataTemplate>
						<ScrollViewer Padding="16,0" HorizontalScrollMode="Auto" HorizontalScrollBarVisibility="Auto" VerticalScrollMode="Disabled" VerticalScrollBarVisibility="Disabled">
							<ItemsRepeater ItemsSource="{Binding Data}">
								<ItemsRepeater.Layout>
									<StackLayout Orientation="Horizontal" />
								</ItemsRepeater.Layout>
								<ItemsRepeater.ItemTemplate>
									<DataTemplate>
										<TextBlock>
											<Run Text="Feed Item " />
											<Run Text="{Binding}" />
										</TextBlock>
									</DataTemplate>
								</ItemsRepeater.ItemTemplate>
							</ItemsRepeater>
						</ScrollViewer>
					</DataTemplate>
				</uer:FeedView.ValueTemplate>
			</uer:FeedView>
		</Grid>
""")),
		CreateToolboxItem<Grid>(appFeatures, ToolboxCategory.Collections, "FeedView with Vertical ItemsRepeater", isGrouping: true, customGroupingName: "FeedView", requiresReactive: true, excludeFromStories: true, xaml: FlattenXaml("""
		<Grid>
			<uer:FeedView Source="{Binding Source={StaticResource DesignTimeViewModel}, Path=ListSample}">
				<uer:FeedView.ValueTemplate>
					<DataTemplate>
						<ScrollViewer Padding="16,0" VerticalScrollMode="Auto" VerticalScrollBarVisibility="Auto" HorizontalScrollMode="Disabled" HorizontalScrollBarVisibility="Disabled">
							<ItemsRepeater ItemsSource="{Binding Data}">
								<ItemsRepeater.Layout>
									<StackLayout Orientation="Vertical" />
								</ItemsRepeater.Layout>
								<ItemsRepeater.ItemTemplate>
									<DataTemplate>
										<TextBlock>
											<Run Text="Feed Item " />
											<Run Text="{Binding}" />
										</TextBlock>
									</DataTemplate>
								</ItemsRepeater.ItemTemplate>
							</ItemsRepeater>
						</ScrollViewer>
					</DataTemplate>
				</uer:FeedView.ValueTemplate>
			</uer:FeedView>
		</Grid>
""")),
		CreateToolboxItem<Grid>(appFeatures, ToolboxCategory.Collections, "FeedView with UniformGrid ItemsRepeater", isGrouping: true, customGroupingName: "FeedView", requiresReactive: true, excludeFromStories: true, xaml: FlattenXaml("""
		<Grid>
			<uer:FeedView Source="{Binding Source={StaticResource DesignTimeViewModel}, Path=ListSample}">
				<uer:FeedView.ValueTemplate>
					<DataTemplate>
						<ScrollViewer Padding="16,0" VerticalScrollMode="Auto" VerticalScrollBarVisibility="Auto" HorizontalScrollMode="Disabled" HorizontalScrollBarVisibility="Disabled">
							<ItemsRepeater ItemsSource="{Binding Data}">
								<ItemsRepeater.Layout>
									<UniformGridLayout ItemsJustification="Start" MinColumnSpacing="8" MinRowSpacing="8" MinItemWidth="120" ItemsStretch="Fill" MaximumRowsOrColumns="4" Orientation="Horizontal" />
								</ItemsRepeater.Layout>
								<ItemsRepeater.ItemTemplate>
									<DataTemplate>
										<TextBlock>
											<Run Text="Feed Item " />
											<Run Text="{Binding}" />
										</TextBlock>
									</DataTemplate>
								</ItemsRepeater.ItemTemplate>
							</ItemsRepeater>
						</ScrollViewer>
					</DataTemplate>
				</uer:FeedView.ValueTemplate>
			</uer:FeedView>
		</Grid>
"""))
	];

	/// <summary>
	/// Only the "With Images" FlipView entry depends on appFeatures, through the default
	/// requiresTemplates check. It joins the group led by the plain FlipView entry and is placed on
	/// the Default tab instead of Controls.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> NavigationControlItems(IAppFeatures appFeatures) =>
	[
		ToolboxItem.FromType<Microsoft.UI.Xaml.Controls.Primitives.CarouselPanel>(ToolboxCategory.NavigationControls),
		ToolboxItem.FromType<Frame>(ToolboxCategory.NavigationControls),
		ToolboxItem.FromType<NavigationView>(ToolboxCategory.NavigationControls),
		ToolboxItem.FromType<NavigationViewItem>(ToolboxCategory.NavigationControls),
		ToolboxItem.FromType<FlipView>(ToolboxCategory.NavigationControls, displayName: DefaultControlName, isGrouping: true, isGroupDefault: true, excludeFromStories: false),
		CreateToolboxItem<FlipView>(appFeatures, ToolboxCategory.NavigationControls, "With Images", isTemplate: true, isGrouping: true, tab: ToolboxTab.Default, xaml: FlattenXaml("""
				<FlipView><Image d:Source="embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png"  /><Image d:Source="embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png"  /><Image d:Source="embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png"  /></FlipView>
""")),
		ToolboxItem.FromType<FlipViewItem>(ToolboxCategory.NavigationControls),
		ToolboxItem.FromType<SplitView>(ToolboxCategory.NavigationControls),
		ToolboxItem.FromType<TabView>(ToolboxCategory.NavigationControls),
		ToolboxItem.FromType<TabViewItem>(ToolboxCategory.NavigationControls)
	];
	/// <summary>
	/// Both item lists are rebuilt on each call, so there is nothing cached here to clear.
	/// </summary>
	public void Reset()
	{
	}

	/// <summary>
	/// Strips every CR, LF and tab, then trims the ends; spaces are kept. For example,
	/// "\t\t&lt;Grid&gt; \r\n\t\t\t&lt;uer:FeedView" becomes "&lt;Grid&gt; &lt;uer:FeedView". Lines
	/// are joined with no separator, so a snippet must not rely on a line break as the only
	/// whitespace between two attributes.
	/// </summary>
	private static string FlattenXaml(string xaml) => xaml.Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty).Trim();

	/// <summary>
	/// The order of steps matters. Alias merging and the obsolete flag come first, then the
	/// template gate. Each feature gate is checked right before its namespaces are added, and the
	/// first missing feature returns null. T only supplies the element type passed to
	/// ToolboxItem.FromType. The snippet's own root element can differ, as with the Grid entries
	/// whose snippet root is ItemsRepeater.
	/// </summary>
	private static ToolboxItem? CreateToolboxItem<T>(
		IAppFeatures appFeatures,
		ToolboxCategory category,
		string? displayName = default,
		string? xaml = default,
		IDictionary<string, string>? xamlNamespaces = default,
		bool isTemplate = false,
		string? customCategoryName = default,
		bool isGrouping = false,
		bool isGroupDefault = false,
		string? customGroupingName = default,
		ToolboxTab tab = ToolboxTab.Controls,
		bool applyToExistingElement = false,
		bool requiresThemes = false,
		bool requiresMaterial = false,
		bool requiresToolkit = false,
		bool requiresNavigation = false,
		bool requiresTemplates = true,
		bool requiresReactive = false,
		string? styleKey = null,
		bool keepExistingContent = false,
		IReadOnlyList<PropertyName>? propertiesToClear = null,
		bool excludeFromStories = false,
		bool excludeFromToolbox = false,
		ToolboxTab? defaultTab = null,
		IDictionary<string, string>? xmlnsDefinitions = null,
		string? name = null,
		string? content = null,
		object? icon = null,
		bool isSelected = false,
		object? resources = null,
		ToolboxTab? tabInclusion = null,
		bool keepAspectRatio = false,
		bool? enabled = null,
		bool hideThumbnail = false,
		bool canHaveChildren = true,
		bool managedByAppWhenVisible = false,
		bool isObsolete = false,
		bool isResponsive = false
	) where T : class
	{
		// An obsolete item is still built, so it can be resolved elsewhere, but it is hidden from
		// the toolbox.
		excludeFromToolbox |= isObsolete;
		// The pieces of this provider call it under the names of several versions (tab, defaultTab, tabInclusion; displayName, name; ...).
		(tab, xamlNamespaces, displayName, xaml) = (defaultTab ?? tabInclusion ?? tab, xamlNamespaces ?? xmlnsDefinitions, displayName ?? name, xaml ?? content);
		// requiresTemplates defaults to true, so a caller that leaves it alone gets null whenever
		// ToolboxTemplates is off. This check runs before any namespace work.
		if (requiresTemplates && !appFeatures.ToolboxTemplates)
		{
			return null;
		}

		// A dictionary supplied by the caller is not copied. The prefixes below are written into
		// that same instance.
		xamlNamespaces ??= new Dictionary<string, string>();
		// The "x" prefix is always set to the standard XAML language namespace, overwriting any
		// value the caller gave.
		xamlNamespaces["x"] = "http://schemas.microsoft.com/winfx/2006/xaml";
		// The design-time "d" namespace is added only when XamlCleaner's pattern finds a
		// design-time prefix in the snippet. Examples are d:ItemsSource in the horizontal
		// ItemsRepeater snippet and d:Source in the FlipView images snippet.
		if (xaml != null && XamlCleaner.DesignTimeXAMLPrefixRegex().Match(xaml).Success)
		{
			xamlNamespaces["d"] = "http://schemas.microsoft.com/expression/blend/2008";
		}

		// Unlike the blocks below, the themes block never drops the item; it only adds namespaces.
		if (requiresThemes)
		{
			// The presence of the main key decides for the whole pair. If the caller already
			// mapped the main themes prefix, the design prefix is not added either.
			if (!xamlNamespaces.ContainsKey(NamespaceHelper.UnoThemesNamespace.Key))
			{
				xamlNamespaces[NamespaceHelper.UnoThemesNamespace.Key] = NamespaceHelper.UnoThemesNamespace.Value;
				xamlNamespaces[NamespaceHelper.UnoThemesDesignNamespace.Key] = NamespaceHelper.UnoThemesDesignNamespace.Value;
			}
		}

		// The feature check comes before the namespace edit. A rejected item therefore returns
		// early, though "x" and "d" may already have been written into a caller-supplied
		// dictionary.
		if (requiresMaterial)
		{
			if (!appFeatures.Material)
			{
				return null;
			}
			if (!xamlNamespaces.ContainsKey(NamespaceHelper.UnoMaterialNamespace.Key))
			{
				xamlNamespaces[NamespaceHelper.UnoMaterialNamespace.Key] = NamespaceHelper.UnoMaterialNamespace.Value;
				xamlNamespaces[NamespaceHelper.UnoMaterialDesignNamespace.Key] = NamespaceHelper.UnoMaterialDesignNamespace.Value;
			}
		}

		// Same pattern as Material: gate on the feature, then add the main and design prefixes as
		// a pair only when the main key is absent.
		if (requiresToolkit)
		{
			if (!appFeatures.Toolkit)
			{
				return null;
			}
			if (!xamlNamespaces.ContainsKey(NamespaceHelper.UnoToolkitNamespace.Key))
			{
				xamlNamespaces[NamespaceHelper.UnoToolkitNamespace.Key] = NamespaceHelper.UnoToolkitNamespace.Value;
				xamlNamespaces[NamespaceHelper.UnoToolkitDesignNamespace.Key] = NamespaceHelper.UnoToolkitDesignNamespace.Value;
			}
		}

		// Same pattern, gated on appFeatures.Navigation.
		if (requiresNavigation)
		{
			if (!appFeatures.Navigation)
			{
				return null;
			}
			if (!xamlNamespaces.ContainsKey(NamespaceHelper.UnoNavigationNamespace.Key))
			{
				xamlNamespaces[NamespaceHelper.UnoNavigationNamespace.Key] = NamespaceHelper.UnoNavigationNamespace.Value;
				xamlNamespaces[NamespaceHelper.UnoNavigationDesignNamespace.Key] = NamespaceHelper.UnoNavigationDesignNamespace.Value;
			}
		}

		// Reactive adds a single prefix, with no design-time companion.
		if (requiresReactive)
		{
			if (!appFeatures.Reactive)
			{
				return null;
			}
			if (!xamlNamespaces.ContainsKey(NamespaceHelper.UnoReactiveNamespace.Key))
			{
				xamlNamespaces[NamespaceHelper.UnoReactiveNamespace.Key] = NamespaceHelper.UnoReactiveNamespace.Value;
			}
		}

		// A style key is inferred only when the caller gave none and the snippet is non-empty. The
		// "ElementStyle" group of XamlHelper's pattern supplies the value. With no match, styleKey
		// stays null.
		if (styleKey == null && xaml != null && xaml.Length > 0)
		{
			var styleMatch = XamlHelper.ExtractXamlTagAndStylePatternRegex().Match(xaml);
			if (styleMatch != null && styleMatch.Success)
			{
				styleKey = styleMatch.Groups["ElementStyle"].Value;
			}
		}

		// The merged and augmented namespace map is passed as a read-only view. canHaveChildren is
		// passed on as isChildSupported.
		return ToolboxItem.FromType(
			typeof(T),
			category: category,
			displayName: displayName,
			xaml: xaml,
			xamlNamespaces: xamlNamespaces?.AsReadOnly(),
			isTemplate: isTemplate,
			customCategoryName: customCategoryName,
			applyToExistingElement: applyToExistingElement,
			isGrouping: isGrouping,
			isGroupDefault: isGroupDefault,
			customGroupingName: customGroupingName,
			tab: tab,
			styleKey: styleKey,
			keepExistingContent: keepExistingContent,
			propertiesToClear: propertiesToClear,
			excludeFromStories: excludeFromStories,
			excludeFromToolbox: excludeFromToolbox,
			isChildSupported: canHaveChildren);
	}
}
