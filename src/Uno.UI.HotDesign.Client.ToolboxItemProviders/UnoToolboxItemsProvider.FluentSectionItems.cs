/*
 * Supplies the toolbox entries for one design section: six ready-made layouts, each filed under
 * the custom-controls category on the Input tab with a StackPanel root. Each entry passes the
 * caller's app features and a multi-line XAML snippet to CreateToolboxItem, after FlattenXaml
 * reduces the snippet to a single string. Every entry except the flip view is marked as requiring
 * the toolkit. The Search snippet is an interpolated string: the markup that ToSymbolIconXaml
 * returns for SymbolFilter is inserted inside the Filters button before flattening. The Reset
 * Password and Sign up entries pass their own prefix map with the toolkit and themes namespaces.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Core.Controls;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using ToolboxItem = Uno.UI.HotDesign.Models.ToolboxItem;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed partial class UnoToolboxItemsProvider : IToolboxItemsProvider
{
	/// <summary>
	/// Built from two NamespaceHelper entries through the Dictionary constructor that takes
	/// key/value pairs. Two entries with the same key would throw while the type initializes. The
	/// field is typed read-only, so callers only look up prefixes.
	/// </summary>
	private static readonly IReadOnlyDictionary<string, string> _toolkitMaterialNsDictionary =
		new Dictionary<string, string>(
		[
			NamespaceHelper.UnoToolkitNamespace, NamespaceHelper.UnoMaterialNamespace,
		]);

	/// <summary>
	/// Holds only the themes namespace entry, for snippets that need theme prefixes without the
	/// toolkit ones.
	/// </summary>
	private static readonly IReadOnlyDictionary<string, string> _themesNsDictionary =
		new Dictionary<string, string>(
		[
			NamespaceHelper.UnoThemesNamespace
		]);

	/// <summary>
	/// Builds a new collection on every call, so each entry reflects the app features passed in at
	/// that time. The placeholder images set d:Source, a design-time property, so the embedded
	/// asset shows only in the designer and not in the running app. Likewise, the "2516 results"
	/// text in Search is set only through d:Text. The Social Login buttons attach icons through the
	/// ut: prefix but pass no prefix map of their own. Both of its icons use the Mail symbol.
	/// Escaping matters only in the interpolated Search snippet: its braces mark the inserted icon
	/// markup, while the other snippets are plain raw strings where braces such as StaticResource
	/// stay literal.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> FluentSectionItems(IAppFeatures appFeatures)
		=>
		[
			CreateToolboxItem<StackPanel>(
				appFeatures: appFeatures,
				category: ToolboxCategory.Custom_Controls,
				displayName: "FlipView With PipsPager",
				xaml: FlattenXaml(
					"""
					<StackPanel HorizontalAlignment="Center">
					     <FlipView>
					        <FlipView.Items>
					            <Border Width="248" Height="139.5" CornerRadius="12">
					                <Image d:Source="embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png"  />
					            </Border>
					        </FlipView.Items>
					    </FlipView>
					    <PipsPager MaxVisiblePips="5" Orientation="Horizontal" PreviousButtonVisibility="Visible" NextButtonVisibility="Visible" />
					</StackPanel>
					"""
				),
				defaultTab: ToolboxTab.Input
			),
			CreateToolboxItem<StackPanel>(
				appFeatures: appFeatures,
				category: ToolboxCategory.Custom_Controls,
				displayName: "Sign in form",
				xaml: FlattenXaml(
					"""
					<StackPanel Spacing="16" Padding="16">
					    <Image d:Source="embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png"  Stretch="Uniform" HorizontalAlignment="Center" Width="160" Height="90" />
						<TextBox PlaceholderText="Email" />
						<PasswordBox PlaceholderText="Password" />
					    <Grid Padding="0,0,12,0">
					      <CheckBox Content="Remember me" HorizontalAlignment="Left" />
					      <HyperlinkButton Content="Forgot password?" HorizontalAlignment="Right" />
					    </Grid>
						<Button Content="Sign In" HorizontalAlignment="Stretch" />
					    <StackPanel Orientation="Horizontal" HorizontalAlignment="Center" Spacing="4">
						  <TextBlock VerticalAlignment="Center" Text="Not a member?" Style="{StaticResource CaptionTextBlockStyle}" />
					      <HyperlinkButton Content="Register Now" />
						</StackPanel>
					</StackPanel>
					"""
				),
				defaultTab: ToolboxTab.Input,
				requiresToolkit: true
			),
			CreateToolboxItem<StackPanel>(
				appFeatures: appFeatures,
				category: ToolboxCategory.Custom_Controls,
				displayName: "Social Login",
				xaml: FlattenXaml(
					"""
					<StackPanel Spacing="8">
						<Button HorizontalAlignment="Stretch" Content="Sign in with Apple">
							<ut:ControlExtensions.Icon>
								<SymbolIcon Symbol="Mail" />
							</ut:ControlExtensions.Icon>
						</Button>
						<Button HorizontalAlignment="Stretch" Content="Sign in with Google">
							<ut:ControlExtensions.Icon>
								<SymbolIcon Symbol="Mail" />
							</ut:ControlExtensions.Icon>
						</Button>
					</StackPanel>
					"""
				),
				defaultTab: ToolboxTab.Input,
				requiresToolkit: true
			),
			CreateToolboxItem<StackPanel>(
				appFeatures: appFeatures,
				category: ToolboxCategory.Custom_Controls,
				displayName: "Search",
				xaml: FlattenXaml(
					$"""
					<StackPanel Spacing="16" Padding="24" HorizontalAlignment="Stretch">
						<TextBox PlaceholderText="Search" />
						<StackPanel HorizontalAlignment="Stretch" Orientation="Horizontal">
							<TextBlock d:Text="2516 results" />
							<Button Content="Filters">
								{ToSymbolIconXaml(SymbolFilter)}
							</Button>
						</StackPanel>
					</StackPanel>
					"""
				),
				defaultTab: ToolboxTab.Input,
				requiresToolkit: true
			),
			CreateToolboxItem<StackPanel>(
				appFeatures: appFeatures,
				category: ToolboxCategory.Custom_Controls,
				displayName: "Reset Password",
				xaml: FlattenXaml(
					"""
					<StackPanel Background="{ThemeResource SurfaceBrush}" Spacing="16" Padding="16">
					  <TextBox PlaceholderText="Email" />
					  <Button Content="Reset password" Height="40" CornerRadius="20" HorizontalAlignment="Stretch" />
					  <Button Content="Cancel" Height="40" CornerRadius="20" HorizontalAlignment="Stretch" />
					</StackPanel>
					"""
				),
				defaultTab: ToolboxTab.Input,
				xmlnsDefinitions: new Dictionary<string, string>([NamespaceHelper.UnoToolkitNamespace, NamespaceHelper.UnoThemesNamespace]),
				requiresToolkit: true
			),
			CreateToolboxItem<StackPanel>(
				appFeatures: appFeatures,
				category: ToolboxCategory.Custom_Controls,
				displayName: "Sign up form",
				xaml: FlattenXaml(
					"""
					<StackPanel Spacing="16" Padding="16">
					  <TextBox PlaceholderText="Username" />
					  <TextBox PlaceholderText="Email" />
					  <PasswordBox PlaceholderText="Password" />
					  <PasswordBox PlaceholderText="Confirm Password" />
					  <CheckBox Content="I Agree to the Terms of use" />
					  <Button Content="Sign up" HorizontalAlignment="Stretch" />
					</StackPanel>
					"""
				),
				defaultTab: ToolboxTab.Input,
				xmlnsDefinitions: new Dictionary<string, string>([NamespaceHelper.UnoToolkitNamespace, NamespaceHelper.UnoThemesNamespace]),
				requiresToolkit: true
			)
		];
}
