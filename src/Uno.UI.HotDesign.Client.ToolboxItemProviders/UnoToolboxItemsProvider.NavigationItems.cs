/*
 * Builds the toolbox entries for three groups of templates: responsive components, navigation
 * controls and pages, each chosen from the IAppFeatures flags ToolboxTemplates and Material.
 * ComponentItems, NavigationItems and PageItems are the entry points. Each returns an empty
 * collection when ToolboxTemplates is false and otherwise dispatches to a Material or Fluent list.
 * Navigation also puts items shared by both themes in front, restyling them only through an
 * isMaterial flag. Every entry comes from CreateToolboxItem, given a category, a display name, a
 * XAML snippet passed through FlattenXaml and a fixed positional argument list. All members are
 * static and keep no state, so each call builds its result from the appFeatures argument alone.
 */
using System;
using System.Collections.Generic;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;
internal sealed partial class UnoToolboxItemsProvider : IToolboxItemsProvider
{
	#region Responsive
	/// <summary>
	/// Picks the component list with property patterns. ToolboxTemplates true with Material false
	/// gives FluentComponentItems, and both true gives MaterialComponentItems. Every other input
	/// falls to the discard arm and yields Array.Empty, which is a cached empty instance, never
	/// null. That includes ToolboxTemplates false with either Material value, and a null
	/// appFeatures, since property patterns don't match null. For example, ToolboxTemplates=false
	/// with Material=true returns zero items, not the Material list.
	/// </summary>
	static IReadOnlyCollection<ToolboxItem> ComponentItems(IAppFeatures appFeatures)
		=> appFeatures switch
		{
			{ ToolboxTemplates: true, Material: false } => FluentComponentItems(appFeatures),
			{ ToolboxTemplates: true, Material: true } => MaterialComponentItems(appFeatures),
            _ => Array.Empty<ToolboxItem>()
		};

	/// <summary>
	/// Material list of six entries. The first two wrap a bare UIElement whose Visibility uses the
	/// utu:Responsive markup extension. "Narrow" is visible at Normal and collapsed at Wide, and
	/// "Wide" does the reverse. The button groups give every button after the first
	/// OutlinedButtonStyle, and the chip groups set DefaultChipGroupStyle; the removable variant
	/// differs only by CanRemove="True". These raw strings have no $, so every brace is literal
	/// XAML. The positional values differ from the Fluent entries of the same names, so an edit to
	/// one theme's item must be repeated by hand in the other.
	/// </summary>
	static IReadOnlyCollection<ToolboxItem> MaterialComponentItems(IAppFeatures appFeatures) =>
		[
			CreateToolboxItem<UIElement>(
				appFeatures,
				ToolboxCategory.ResponsiveControls,
				"Responsive - Narrow",
				FlattenXaml("""
				<UIElement Visibility="{utu:Responsive Normal=Visible, Wide=Collapsed}" />
				"""),
				null, true, null, false, false, null, ToolboxTab.Controls,

				true, false, false, true, false, true, false, null, true, null, true, true
				),
			CreateToolboxItem<UIElement>(
				appFeatures,
				ToolboxCategory.ResponsiveControls,
				"Responsive - Wide",
				FlattenXaml("""
				<UIElement Visibility="{utu:Responsive Normal=Collapsed, Wide=Visible}" />
				"""),
				null, true, null, false, false, null, ToolboxTab.Controls,

				true, false, false, true, false, true, false, null, true, null, true, true
				),
			CreateToolboxItem<StackPanel>(
				appFeatures,
				ToolboxCategory.ResponsiveControls,
				"2 Button Group",
				FlattenXaml("""
				<StackPanel Spacing="8" Orientation="Horizontal">
				  <Button d:Content="Button 1" />
				  <Button d:Content="Button 2" Style="{StaticResource OutlinedButtonStyle}" />
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Controls,

				false, false, true, false, false, true, false, null, false, null, false, false
				),
			CreateToolboxItem<StackPanel>(
				appFeatures,
				ToolboxCategory.ResponsiveControls,
				"3 Button Group",
				FlattenXaml("""
				<StackPanel Spacing="8" Orientation="Horizontal">
				  <Button d:Content="Button 1" />
				  <Button d:Content="Button 2" Style="{StaticResource OutlinedButtonStyle}" />
				  <Button d:Content="Button 3" Style="{StaticResource OutlinedButtonStyle}" />
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Controls,

				false, false, true, false, false, true, false, null, false, null, false, false
				),
			CreateToolboxItem<StackPanel>(
				appFeatures,
				ToolboxCategory.ResponsiveControls,
				"Chip Group",
				FlattenXaml("""
				<StackPanel Spacing="16">
				  <TextBlock d:Text="Group Name" />
				  <utu:ChipGroup Style="{StaticResource DefaultChipGroupStyle}">
					<utu:Chip d:Content="Chip 1" />
					<utu:Chip d:Content="Chip 2" />
					<utu:Chip d:Content="Chip 3" />
				  </utu:ChipGroup>
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Controls,

				false, false, true, true, false, true, false, null, false, null, false, false
				),
			CreateToolboxItem<StackPanel>(
				appFeatures,
				ToolboxCategory.ResponsiveControls,
				"Chip Group (Removable)",
				FlattenXaml("""
				<StackPanel Spacing="16">
				  <TextBlock d:Text="Group Name" />
				  <utu:ChipGroup Style="{StaticResource DefaultChipGroupStyle}" CanRemove="True">
				    <utu:Chip d:Content="Chip 1" />
				    <utu:Chip d:Content="Chip 2" />
				    <utu:Chip d:Content="Chip 3" />
				  </utu:ChipGroup>
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Controls,

				false, false, true, true, false, true, false, null, false, null, false, false
				),
		];

	/// <summary>
	/// Fluent list: four entries with the same names and layouts as their Material counterparts. It
	/// has no Responsive UIElement entries and no Style attribute on the buttons or the chip
	/// groups. Across these four calls the argument lists are identical except the fourth trailing
	/// value, which is true only for the two chip groups.
	/// </summary>
	static IReadOnlyCollection<ToolboxItem> FluentComponentItems(IAppFeatures appFeatures) =>
		[
			CreateToolboxItem<StackPanel>(
				appFeatures,
				ToolboxCategory.ResponsiveControls,
				"2 Button Group",
				FlattenXaml("""
				<StackPanel Spacing="8" Orientation="Horizontal">
				  <Button d:Content="Button 1" />
				  <Button d:Content="Button 2" />
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Controls,

				false, false, false, false, false, true, false, null, false, null, false, false
				),
			CreateToolboxItem<StackPanel>(
				appFeatures,
				ToolboxCategory.ResponsiveControls,
				"3 Button Group",
				FlattenXaml("""
				<StackPanel Spacing="8" Orientation="Horizontal">
				  <Button d:Content="Button 1" />
				  <Button d:Content="Button 2" />
				  <Button d:Content="Button 3" />
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Controls,

				false, false, false, false, false, true, false, null, false, null, false, false
				),
			CreateToolboxItem<StackPanel>(
				appFeatures,
				ToolboxCategory.ResponsiveControls,
				"Chip Group",
				FlattenXaml("""
				<StackPanel Spacing="16">
				  <TextBlock d:Text="Group Name" />
				  <utu:ChipGroup>
				    <utu:Chip d:Content="Chip 1" />
				    <utu:Chip d:Content="Chip 2" />
				    <utu:Chip d:Content="Chip 3" />
				  </utu:ChipGroup>
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Controls,

				false, false, false, true, false, true, false, null, false, null, false, false
				),
			CreateToolboxItem<StackPanel>(
				appFeatures,
				ToolboxCategory.ResponsiveControls,
				"Chip Group (Removable)",
				FlattenXaml("""
				<StackPanel Spacing="16">
				  <TextBlock d:Text="Group Name" />
				  <utu:ChipGroup CanRemove="True">
				    <utu:Chip d:Content="Chip 1" />
				    <utu:Chip d:Content="Chip 2" />
				    <utu:Chip d:Content="Chip 3" />
				  </utu:ChipGroup>
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Controls,

				false, false, false, true, false, true, false, null, false, null, false, false
				),
		];
	#endregion

	#region Navigation
	/// <summary>
	/// Unlike ComponentItems and PageItems, this switches on appFeatures.ToolboxTemplates directly,
	/// so a null appFeatures throws NullReferenceException instead of yielding an empty list. When
	/// the flag is true, the collection expression spreads the theme-agnostic items first and the
	/// theme list after them, which fixes their display order. isMaterial is passed explicitly so
	/// the shared templates can add Material styles. MaterialNavigationItems and
	/// FluentNavigationItems both return empty, so the result is exactly the seven shared items.
	/// </summary>
	static IReadOnlyCollection<ToolboxItem> NavigationItems(IAppFeatures appFeatures)
		=> appFeatures.ToolboxTemplates switch
		{
			false => Array.Empty<ToolboxItem>(),
			true =>
				[
					.. ThemeAgnosticNavigationItems(appFeatures, isMaterial: appFeatures.Material),
					.. (appFeatures.Material ? MaterialNavigationItems(appFeatures) : FluentNavigationItems(appFeatures)),
				]

		};

	/// <summary>
	/// Returns the cached empty array for any input, never null, so its spread in NavigationItems
	/// adds nothing. Material apps therefore get only the seven theme-agnostic entries, with
	/// Material styles applied through isMaterial. Entries added here would be listed after those
	/// seven, because NavigationItems spreads this result second.
	/// </summary>
	static IReadOnlyCollection<ToolboxItem> MaterialNavigationItems(IAppFeatures appFeatures) => Array.Empty<ToolboxItem>();

	/// <summary>
	/// Seven templates shared by both themes: one NavigationBar, two NavigationView layouts and
	/// four TabBar layouts. In these $$ raw strings only {{...}} interpolates; single braces such
	/// as {StaticResource ...} stay literal XAML. When isMaterial is true, a Style attribute is
	/// spliced in from a one-line literal that ends in a space. TrimEnd drops that space where the
	/// attribute sits right before '&gt;', and it is kept inside NavigationViewItem tags, where
	/// another attribute follows. The region layouts pair menu or tab items with content grids
	/// through the names One, Two and Three, and only One starts visible. Keep those names matched
	/// on both sides.
	/// </summary>
	static IReadOnlyCollection<ToolboxItem> ThemeAgnosticNavigationItems(IAppFeatures appFeatures, bool isMaterial)
		=>
		[
			// NavigationBar
			CreateToolboxItem<Uno.Toolkit.UI.NavigationBar>(
				appFeatures,
				ToolboxCategory.NavigationControls,
				"NavigationBar",
				FlattenXaml($$"""
				<utu:NavigationBar d:Content="NavigationBar">
				  <utu:NavigationBar.PrimaryCommands>
				    <AppBarButton>
				      <AppBarButton.Icon>
						{{ToSymbolIconXaml(SymbolSearch)}}
				      </AppBarButton.Icon>
				    </AppBarButton>
				  </utu:NavigationBar.PrimaryCommands>
				  <utu:NavigationBar.SecondaryCommands>
				    <AppBarButton>
				      <AppBarButton.Icon>
						{{ToSymbolIconXaml(SymbolCalendar)}}
				      </AppBarButton.Icon>
				    </AppBarButton>
					</utu:NavigationBar.SecondaryCommands>
				</utu:NavigationBar>
				"""),
				null, false, null, false, false, null, ToolboxTab.Controls,

				false, false, false, true, false, true, false, null, false, null, false, false
				),

			// NavigationView application
			CreateToolboxItem<NavigationView>(
				appFeatures,
				ToolboxCategory.NavigationControls,
				DefaultControlName,
				FlattenXaml($$"""
				<NavigationView IsBackButtonVisible="Collapsed" IsBackEnabled="False" IsSettingsVisible="False" PaneDisplayMode="LeftCompact" uen:Region.Attached="true"{{((isMaterial) ? """ Style="{StaticResource MaterialNavigationViewStyle}" """ : string.Empty).TrimEnd()}}>
				  <NavigationView.MenuItems>
				    <NavigationViewItem {{((isMaterial) ? """Style="{StaticResource MaterialNavigationViewItemStyle}" """ : string.Empty)}} d:Content="One" uen:Region.Name="One">
				      <NavigationViewItem.Icon>
						{{ToSymbolIconXaml(SymbolHome)}}
				      </NavigationViewItem.Icon>
				    </NavigationViewItem>
				    <NavigationViewItem {{((isMaterial) ? """Style="{StaticResource MaterialNavigationViewItemStyle}" """ : string.Empty)}} d:Content="Two" uen:Region.Name="Two">
				      <NavigationViewItem.Icon>
						{{ToSymbolIconXaml(SymbolSearch)}}
				      </NavigationViewItem.Icon>
				    </NavigationViewItem>
				    <NavigationViewItem {{((isMaterial) ? """Style="{StaticResource MaterialNavigationViewItemStyle}" """ : string.Empty)}} d:Content="Three" uen:Region.Name="Three">
				      <NavigationViewItem.Icon>
						{{ToSymbolIconXaml(SymbolHeart)}}
				      </NavigationViewItem.Icon>
				    </NavigationViewItem>
				  </NavigationView.MenuItems>
				  <Grid uen:Region.Attached="True" uen:Region.Navigator="Visibility">
				    <Grid uen:Region.Name="One">
				        <TextBlock d:Text="One" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
				    </Grid>
				    <Grid uen:Region.Name="Two" Visibility="Collapsed">
				        <TextBlock d:Text="Two" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
				    </Grid>
				    <Grid uen:Region.Name="Three" Visibility="Collapsed">
				        <TextBlock d:Text="Three" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
				    </Grid>
				  </Grid>
				</NavigationView>
				"""),
				null, false, null, true, true, null, ToolboxTab.Controls,

				false, false, false, false, true, true, false, null, false, null, false, false
				),

			CreateToolboxItem<NavigationView>(
				appFeatures,
				ToolboxCategory.NavigationControls,
				"Responsive",
				FlattenXaml($$"""
				<Grid uen:Region.Attached="True">
				  <NavigationView IsBackEnabled="False" IsSettingsVisible="False" uen:Region.Attached="true"{{((isMaterial) ? """ Style="{StaticResource MaterialNavigationViewStyle}" """ : string.Empty).TrimEnd()}} IsPaneToggleButtonVisible="{utu:Responsive Narrow=false, Normal=True}" IsPaneVisible="{utu:Responsive Narrow=false, Normal=True}" IsPaneOpen="{utu:Responsive Narrow=False, Normal=True}" PaneDisplayMode="{utu:Responsive Narrow=LeftCompact, Normal=Auto}" IsBackButtonVisible="Collapsed" OpenPaneLength="120">
				    <NavigationView.MenuItems>
				      <NavigationViewItem {{((isMaterial) ? """Style="{StaticResource MaterialNavigationViewItemStyle}" """ : string.Empty)}} d:Content="One" uen:Region.Name="One">
				        <NavigationViewItem.Icon>
				          {{ToSymbolIconXaml(SymbolHome)}}
				        </NavigationViewItem.Icon>
				      </NavigationViewItem>
				      <NavigationViewItem {{((isMaterial) ? """Style="{StaticResource MaterialNavigationViewItemStyle}" """ : string.Empty)}} d:Content="Two" uen:Region.Name="Two">
				        <NavigationViewItem.Icon>
				          {{ToSymbolIconXaml(SymbolSearch)}}
				        </NavigationViewItem.Icon>
				      </NavigationViewItem>
				      <NavigationViewItem {{((isMaterial) ? """Style="{StaticResource MaterialNavigationViewItemStyle}" """ : string.Empty)}} d:Content="Three" uen:Region.Name="Three">
				        <NavigationViewItem.Icon>
				          {{ToSymbolIconXaml(SymbolHeart)}}
				        </NavigationViewItem.Icon>
				      </NavigationViewItem>
				    </NavigationView.MenuItems>
				    <Grid RowDefinitions="*,Auto">
				    <Grid uen:Region.Attached="True" uen:Region.Navigator="Visibility">
				      <Grid uen:Region.Name="One">
				        <TextBlock d:Text="One" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
				      </Grid>
				      <Grid uen:Region.Name="Two" Visibility="Collapsed">
				        <TextBlock d:Text="Two" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
				      </Grid>
				      <Grid uen:Region.Name="Three" Visibility="Collapsed">
				        <TextBlock d:Text="Three" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
				      </Grid>
				      </Grid>
				      <utu:TabBar Grid.Row="1" VerticalAlignment="Bottom" Height="120" uen:Region.Attached="True" Visibility="{utu:Responsive Narrow=Visible, Normal=Collapsed}">
				        <utu:TabBarItem d:Content="One" uen:Region.Name="One" utu:TabBarItemExtensions.OnClickBehaviors="BackNavigation">
				          <utu:TabBarItem.Icon>
				            {{ToSymbolIconXaml(SymbolHome, "Foreground=\"{ThemeResource OnSecondaryContainerBrush}\"")}}
				          </utu:TabBarItem.Icon>
				        </utu:TabBarItem>
				        <utu:TabBarItem d:Content="Two" uen:Region.Name="Two" utu:TabBarItemExtensions.OnClickBehaviors="BackNavigation">
				          <utu:TabBarItem.Icon>
				            {{ToSymbolIconXaml(SymbolSearch, "Foreground=\"{ThemeResource OnSecondaryContainerBrush}\"")}}
				          </utu:TabBarItem.Icon>
				        </utu:TabBarItem>
				        <utu:TabBarItem d:Content="Three" uen:Region.Name="Three" utu:TabBarItemExtensions.OnClickBehaviors="BackNavigation">
				          <utu:TabBarItem.Icon>
				            {{ToSymbolIconXaml(SymbolHeart, "Foreground=\"{ThemeResource OnSecondaryContainerBrush}\"")}}
				          </utu:TabBarItem.Icon>
				        </utu:TabBarItem>
				      </utu:TabBar>
				    </Grid>
				  </NavigationView>
				</Grid>
				"""),
				null, false, null, true, false, null, ToolboxTab.Controls,

				false, false, false, true, true, true, false, null, false, null, false, false
				),

			// TabBar
			CreateToolboxItem<Uno.Toolkit.UI.TabBar>(
				appFeatures,
				ToolboxCategory.NavigationControls,
				"Horizontal",
				FlattenXaml($$"""
				<utu:TabBar VerticalAlignment="Bottom"{{((isMaterial) ? """ Style="{StaticResource BottomTabBarStyle}" """ : string.Empty).TrimEnd()}}>
					<utu:TabBarItem d:Content="Item 1">
					  <utu:TabBarItem.Icon>
						{{ToSymbolIconXaml(SymbolHome)}}
					  </utu:TabBarItem.Icon>
					</utu:TabBarItem>
					<utu:TabBarItem d:Content="Item 2">
					  <utu:TabBarItem.Icon>
						{{ToSymbolIconXaml(SymbolSearch)}}
					  </utu:TabBarItem.Icon>
					</utu:TabBarItem>
					<utu:TabBarItem d:Content="Item 3">
					  <utu:TabBarItem.Icon>
						{{ToSymbolIconXaml(SymbolHeart)}}
					  </utu:TabBarItem.Icon>
					</utu:TabBarItem>
				</utu:TabBar>
				"""),
				null, false, null, true, true, null, ToolboxTab.Controls,

				false, false, false, true, false, true, false, null, false, null, false, false
				),
			CreateToolboxItem<Uno.Toolkit.UI.TabBar>(
				appFeatures,
				ToolboxCategory.NavigationControls,
				"Vertical",
				FlattenXaml($$"""
				<utu:TabBar HorizontalAlignment="Left" Orientation="Vertical" {{((isMaterial) ? """Style="{StaticResource VerticalTabBarStyle}" """ : string.Empty)}}>
				  <utu:TabBarItem d:Content="Item 1">
				    <utu:TabBarItem.Icon>
					  {{ToSymbolIconXaml(SymbolHome)}}
				    </utu:TabBarItem.Icon>
				  </utu:TabBarItem>
				  <utu:TabBarItem d:Content="Item 2">
				    <utu:TabBarItem.Icon>
					  {{ToSymbolIconXaml(SymbolSearch)}}
				    </utu:TabBarItem.Icon>
				  </utu:TabBarItem>
				  <utu:TabBarItem d:Content="Item 3">
				    <utu:TabBarItem.Icon>
					  {{ToSymbolIconXaml(SymbolHeart)}}
				    </utu:TabBarItem.Icon>
				  </utu:TabBarItem>
				</utu:TabBar>
				"""),
				null, false, null, true, false, null, ToolboxTab.Controls,

				false, false, false, true, false, true, false, null, false, null, false, false
				),
			CreateToolboxItem<Uno.Toolkit.UI.TabBar>(
				appFeatures,
				ToolboxCategory.NavigationControls,
				"Content",
				FlattenXaml($$"""
				<Grid RowDefinitions="Auto,*" uen:Region.Attached="True">
				  <utu:TabBar uen:Region.Attached="True"{{(isMaterial ? """ Style="{StaticResource TopTabBarStyle}" """ : string.Empty).TrimEnd()}}>
				    <utu:TabBarItem d:Content="One" uen:Region.Name="One"/>
				    <utu:TabBarItem d:Content="Two" uen:Region.Name="Two"/>
				    <utu:TabBarItem d:Content="Three" uen:Region.Name="Three"/>
				  </utu:TabBar>
				  <Grid uen:Region.Attached="True" uen:Region.Navigator="Visibility" Grid.Row="1">
				    <Grid uen:Region.Name="One">
				    	<TextBlock d:Text="One" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
				    </Grid>
				    <Grid uen:Region.Name="Two" Visibility="Collapsed">
				    	<TextBlock d:Text="Two" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
				    </Grid>
				    <Grid uen:Region.Name="Three" Visibility="Collapsed">
				    	<TextBlock d:Text="Three" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
				    </Grid>
				  </Grid>
				</Grid>
				"""),
				null, false, null, true, false, null, ToolboxTab.Controls,

				false, false, false, true, true, true, false, null, false, null, false, false
				),
			CreateToolboxItem<Uno.Toolkit.UI.TabBar>(
				appFeatures,
				ToolboxCategory.NavigationControls,
				"Responsive",
				FlattenXaml($$"""
				<Grid RowDefinitions="*,Auto" ColumnDefinitions="Auto,*" uen:Region.Attached="True">
					<utu:TabBar Grid.RowSpan="2" Orientation="Vertical" uen:Region.Attached="True" Visibility="{utu:Responsive Normal=Collapsed, Wide=Visible}"{{((isMaterial) ? """ Style="{StaticResource VerticalTabBarStyle}" """ : string.Empty).TrimEnd()}}>
						<utu:TabBarItem Content="One" uen:Region.Name="One">
							<utu:TabBarItem.Icon>
								{{ToSymbolIconXaml(SymbolHome)}}
							</utu:TabBarItem.Icon>
						</utu:TabBarItem>
						<utu:TabBarItem Content="Two" uen:Region.Name="Two">
							<utu:TabBarItem.Icon>
								{{ToSymbolIconXaml(SymbolSearch)}}
							</utu:TabBarItem.Icon>
						</utu:TabBarItem>
						<utu:TabBarItem Content="Three" uen:Region.Name="Three">
							<utu:TabBarItem.Icon>
								{{ToSymbolIconXaml(SymbolHeart)}}
							</utu:TabBarItem.Icon>
						</utu:TabBarItem>
					</utu:TabBar>
					<utu:TabBar Grid.Row="1" Grid.ColumnSpan="2" uen:Region.Attached="True" Visibility="{utu:Responsive Normal=Visible, Wide=Collapsed}">
						<utu:TabBarItem Content="One" uen:Region.Name="One">
							<utu:TabBarItem.Icon>
								{{ToSymbolIconXaml(SymbolHome)}}
							</utu:TabBarItem.Icon>
						</utu:TabBarItem>
						<utu:TabBarItem Content="Two" uen:Region.Name="Two">
							<utu:TabBarItem.Icon>
								{{ToSymbolIconXaml(SymbolSearch)}}
							</utu:TabBarItem.Icon>
						</utu:TabBarItem>
						<utu:TabBarItem Content="Three" uen:Region.Name="Three">
							<utu:TabBarItem.Icon>
								{{ToSymbolIconXaml(SymbolHeart)}}
							</utu:TabBarItem.Icon>
						</utu:TabBarItem>
					</utu:TabBar>
					<Grid uen:Region.Attached="True" uen:Region.Navigator="Visibility" Grid.Row="0" Grid.Column="1">
						<Grid uen:Region.Name="One">
							<TextBlock d:Text="One" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
						</Grid>
						<Grid uen:Region.Name="Two" Visibility="Collapsed">
							<TextBlock d:Text="Two" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
						</Grid>
						<Grid uen:Region.Name="Three" Visibility="Collapsed">
							<TextBlock d:Text="Three" FontSize="24" HorizontalAlignment="Center" VerticalAlignment="Center" />
						</Grid>
					  </Grid>
				</Grid>
				"""),
				null, false, null, true, false, null, ToolboxTab.Controls,

				false, false, false, true, true, true, false, null, false, null, false, false
				),
		];

	/// <summary>
	/// Also returns the cached empty array for every input. Fluent apps therefore see only the
	/// theme-agnostic navigation entries, built with isMaterial false and so free of any Material
	/// Style attribute. Items added here would follow the shared ones, because NavigationItems
	/// spreads this result second.
	/// </summary>
	static IReadOnlyCollection<ToolboxItem> FluentNavigationItems(IAppFeatures appFeatures) => Array.Empty<ToolboxItem>();
	#endregion

	#region Pages
	/// <summary>
	/// Chooses page templates with the same property patterns as ComponentItems. ToolboxTemplates
	/// true routes to FluentPageItems when Material is false and to MaterialPageItems when it is
	/// true. ToolboxTemplates false, for either Material value, or a null appFeatures falls to the
	/// discard arm and returns the cached empty array, never null. Unlike NavigationItems, no
	/// theme-agnostic list is merged in; the chosen theme's list is returned as is.
	/// </summary>
	static IReadOnlyCollection<ToolboxItem> PageItems(IAppFeatures appFeatures)
		=> appFeatures switch
		{
			{ ToolboxTemplates: true, Material: false } => FluentPageItems(appFeatures),
			{ ToolboxTemplates: true, Material: true } => MaterialPageItems(appFeatures),
            _ => Array.Empty<ToolboxItem>()
		};
	#endregion
}
