/*
 * Builds the toolbox entries for Material-styled page and layout templates, each made by
 * CreateToolboxItem from a XAML snippet that FlattenXaml processes first. Three entries are whole
 * Page templates (Filters, Onboarding and Application Settings) and one is a Panel layout entry
 * (Safe Area). The Onboarding entry reads appFeatures.Toolkit both to pick between two markup
 * variants and to set its canHaveChildren flag, so its name, content and child support change
 * together. The other three entries use fixed markup and pass appFeatures through to
 * CreateToolboxItem unchanged.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed partial class UnoToolboxItemsProvider : IToolboxItemsProvider
{
	/// <summary>
	/// Produces a new collection on each call, in the order Filters, Onboarding, Safe Area,
	/// Application Settings, with isSelected true for all four. When Toolkit is true the Onboarding
	/// entry is named "Responsive Onboarding", sets canHaveChildren true and uses utu:Responsive
	/// values; for example, the image Border spans 2 columns at Narrow and 1 at Normal. When
	/// Toolkit is false it is named "Onboarding", sets canHaveChildren false and uses fixed
	/// Grid.Row="0", Grid.Column="1" and CornerRadius="16". Because the Onboarding strings use $$,
	/// only {{...}} holes are interpolated, so single-brace markup such as {ThemeResource
	/// BackgroundBrush} stays literal text. Safe Area is the only entry that sets keepAspectRatio
	/// false, hides its thumbnail and is marked obsolete.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> MaterialPageItems(IAppFeatures appFeatures)
		=>
		[
CreateToolboxItem<Page>(
				appFeatures,
				category: ToolboxCategory.Pages,
				name: "Filters",
				content: FlattenXaml("""
						<Page Background="{ThemeResource BackgroundBrush}">
							<Grid RowDefinitions="Auto,*">
								<utu:NavigationBar Content="Filters" Grid.Row="0" />
								<StackPanel Padding="16" Spacing="16" Grid.Row="1">
									<StackPanel Spacing="16">
									  <TextBlock d:Text="Group 1" />
									  <utu:ChipGroup Style="{StaticResource DefaultChipGroupStyle}">
										<utu:Chip d:Content="Chip 1" />
										<utu:Chip d:Content="Chip 2" />
										<utu:Chip d:Content="Chip 3" />
									  </utu:ChipGroup>
									</StackPanel>
									<StackPanel Spacing="16">
									  <TextBlock d:Text="Group 2" />
									  <utu:ChipGroup Style="{StaticResource DefaultChipGroupStyle}">
										<utu:Chip d:Content="Chip 1" />
										<utu:Chip d:Content="Chip 2" />
										<utu:Chip d:Content="Chip 3" />
									  </utu:ChipGroup>
									</StackPanel>
									<StackPanel Spacing="16">
									  <TextBlock d:Text="Group 3" />
									  <utu:ChipGroup Style="{StaticResource DefaultChipGroupStyle}">
										<utu:Chip d:Content="Chip 1" />
										<utu:Chip d:Content="Chip 2" />
										<utu:Chip d:Content="Chip 3" />
									  </utu:ChipGroup>
									</StackPanel>
								</StackPanel>
							</Grid>
						</Page>
						"""),
				icon: null,
				isSelected: true,
				resources: null,
				tabInclusion: ToolboxTab.ControlsAndLayout,
				keepAspectRatio: true,
				enabled: null,
				hideThumbnail: false,
				canHaveChildren: true),
CreateToolboxItem<Page>(
				appFeatures,
				category: ToolboxCategory.Pages,
				name: appFeatures.Toolkit ? "Responsive Onboarding" : "Onboarding",
				content: FlattenXaml(appFeatures.Toolkit ?
					$$"""
					<Page xmlns:utu="using:Uno.Toolkit.UI" xmlns:uen="using:Uno.Extensions.Navigation.UI" xmlns:uer="using:Uno.Extensions.Reactive.UI" xmlns:um="using:Uno.Material" Background="{ThemeResource BackgroundBrush}">
						<Grid RowDefinitions="*,Auto" ColumnDefinitions="*,*">
							<Border Grid.ColumnSpan="{utu:Responsive Narrow=2, Normal=1}">
								<Image {{DefaultImageSource}} Stretch="UniformToFill" HorizontalAlignment="Center" />
							</Border>
							<Grid VerticalAlignment="Stretch" RowDefinitions="*,Auto,Auto" Background="{ThemeResource BackgroundBrush}" RowSpacing="32" Padding="32,0" Grid.Row="{utu:Responsive Narrowest=1, Narrow=1, Normal=0, Wide=0, Widest=0}" Grid.Column="{utu:Responsive Narrowest=0, Narrow=0, Normal=1, Wide=1, Widest=1}"  Grid.ColumnSpan="{utu:Responsive Narrowest=2, Narrow=2, Normal=1, Wide=1, Widest=1}">
								<FlipView VerticalAlignment="Center">
									<FlipViewItem>
										<Grid RowSpacing="24" RowDefinitions="Auto,Auto,*" Padding="0,32,0,0">
											<Border Width="180" Height="100" CornerRadius="{utu:Responsive Narrowest=8, Narrow=8, Normal=8, Wide=16, Widest=16}">
												{{AlternativeImageUniformToFillStretch(AlternativeImageSourceBlue)}}
											</Border>
											<TextBlock Grid.Row="1" TextAlignment="Center" TextWrapping="Wrap" Text="Title" Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource TitleLarge}" />
											<TextBlock Grid.Row="2" TextAlignment="Center" TextWrapping="Wrap" Text="Onboarding main message body that can run over multiple lines when necessary." Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource TitleMedium}" />
										</Grid>
									</FlipViewItem>
									<FlipViewItem>
										<Grid RowSpacing="24" RowDefinitions="Auto,Auto,*" Padding="0,32,0,0">
											<Border Width="180" Height="100" CornerRadius="{utu:Responsive Narrowest=8, Narrow=8, Normal=8, Wide=16, Widest=16}">
												{{AlternativeImageUniformToFillStretch(AlternativeImageSourceGreen)}}
											</Border>
											<TextBlock Grid.Row="1" TextAlignment="Center" TextWrapping="Wrap" Text="Title" Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource TitleLarge}" />
											<TextBlock Grid.Row="2" TextAlignment="Center" TextWrapping="Wrap" Text="Flipview changes swaps image, title and text" Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource TitleMedium}" />
										</Grid>
									</FlipViewItem>
								</FlipView>
								<Grid Grid.Row="1">
					            	<PipsPager MaxVisiblePips="3" HorizontalAlignment="Center" VerticalAlignment="Center" Orientation="Horizontal" />
								</Grid>
								<Grid Grid.Row="2" RowDefinitions="Auto,Auto" RowSpacing="16">
									<Grid ColumnSpacing="16" ColumnDefinitions="*,*">
									   <Button HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Previous" Padding="24,20" HorizontalAlignment="Stretch" Height="60" Foreground="{ThemeResource OnSurfaceBrush}" CornerRadius="30" BorderBrush="{ThemeResource OutlineBrush}" BorderThickness="1" Style="{StaticResource OutlinedButtonStyle}" />
					       			   <Button Grid.Column="1" HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Next" Padding="24,20" HorizontalAlignment="Stretch" Height="60" Foreground="{ThemeResource OnPrimaryBrush}" CornerRadius="30" />
					        		</Grid>
									<Button HorizontalAlignment="Stretch" Grid.Row="1" HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Skip" Padding="12,20" Foreground="{ThemeResource PrimaryBrush}" CornerRadius="4" Style="{StaticResource TextButtonStyle}" />
								</Grid>
							</Grid>
						</Grid>
					</Page>
					"""
					:
					$$"""
						<Page xmlns:um="using:Uno.Material" Background="{ThemeResource BackgroundBrush}">
							<Grid RowDefinitions="*,Auto" ColumnDefinitions="*,*">
								<Border Grid.ColumnSpan="1">
									<Image {{DefaultImageSource}} Stretch="UniformToFill" HorizontalAlignment="Center" />
								</Border>
								<Grid VerticalAlignment="Stretch" RowDefinitions="*,Auto,Auto" Background="{ThemeResource BackgroundBrush}" RowSpacing="32" Padding="32,0" Grid.Row="0" Grid.Column="1" >
									<FlipView VerticalAlignment="Center">
										<FlipViewItem>
											<Grid RowSpacing="24" RowDefinitions="Auto,Auto,*" Padding="0,32,0,0">
												<Border Width="180" Height="100" CornerRadius="16">
													{{AlternativeImageUniformToFillStretch(AlternativeImageSourceBlue)}}
												</Border>
												<TextBlock Grid.Row="1" TextAlignment="Center" TextWrapping="Wrap" Text="Title" Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource TitleLarge}" />
												<TextBlock Grid.Row="2" TextAlignment="Center" TextWrapping="Wrap" Text="Onboarding main message body that can run over multiple lines when necessary." Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource TitleMedium}" />
											</Grid>
										</FlipViewItem>
										<FlipViewItem>
											<Grid RowSpacing="24" RowDefinitions="Auto,Auto,*" Padding="0,32,0,0">
												<Border Width="180" Height="100" CornerRadius="16">
													{{AlternativeImageUniformToFillStretch(AlternativeImageSourceGreen)}}
												</Border>
												<TextBlock Grid.Row="1" TextAlignment="Center" TextWrapping="Wrap" Text="Title" Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource TitleLarge}" />
												<TextBlock Grid.Row="2" TextAlignment="Center" TextWrapping="Wrap" Text="Flipview changes swaps image, title and text" Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource TitleMedium}" />
											</Grid>
										</FlipViewItem>
									</FlipView>
									<Grid Grid.Row="1">
						            	<PipsPager MaxVisiblePips="3" HorizontalAlignment="Center" VerticalAlignment="Center" Orientation="Horizontal" />
									</Grid>
									<Grid Grid.Row="2" RowDefinitions="Auto,Auto" RowSpacing="16">
										<Grid ColumnSpacing="16" ColumnDefinitions="*,*">
										   <Button HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Previous" Padding="24,20" HorizontalAlignment="Stretch" Height="60" Foreground="{ThemeResource OnSurfaceBrush}" CornerRadius="30" BorderBrush="{ThemeResource OutlineBrush}" BorderThickness="1" Style="{StaticResource OutlinedButtonStyle}" />
						       			   <Button Grid.Column="1" HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Next" Padding="24,20" HorizontalAlignment="Stretch" Height="60" Foreground="{ThemeResource OnPrimaryBrush}" CornerRadius="30" />
						        		</Grid>
										<Button HorizontalAlignment="Stretch" Grid.Row="1" HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Skip" Padding="12,20" Foreground="{ThemeResource PrimaryBrush}" CornerRadius="4" Style="{StaticResource TextButtonStyle}" />
									</Grid>
								</Grid>
							</Grid>
						</Page>
						"""),
				icon: null,
				isSelected: true,
				resources: null,
				tabInclusion: ToolboxTab.ControlsAndLayout,
				keepAspectRatio: true,
				enabled: null,
				hideThumbnail: false,
				canHaveChildren: appFeatures.Toolkit),
			CreateToolboxItem<Panel>(
				appFeatures,
				category: ToolboxCategory.Layout,
				name: "Safe Area",
				content: FlattenXaml("""
						<Panel utu:SafeArea.Insets="All" />
						"""),
				icon: null,
				isSelected: true,
				resources: null,
				tabInclusion: ToolboxTab.ControlsAndLayout,
				keepAspectRatio: false,
				enabled: null,
				hideThumbnail: true,
				managedByAppWhenVisible: true,
				isObsolete: true),
			CreateToolboxItem<Page>(
				                appFeatures,
				                category: ToolboxCategory.Pages,
				                name: "Application Settings",
				                content: FlattenXaml("""
						<Page Background="{ThemeResource BackgroundBrush}">
							<Grid RowDefinitions="Auto,*">
								<utu:NavigationBar Content="Settings" Grid.Row="0" />
								<StackPanel Padding="16" Spacing="16" Grid.Row="1">
									<utu:AutoLayout>
									<TextBlock utu:AutoLayout.CounterAlignment="Start" Foreground="{ThemeResource OnBackgroundBrush}" Style="{StaticResource BodyLarge}" Padding="8" Text="Personal Information" />
									<utu:AutoLayout Padding="16" Background="{ThemeResource SurfaceBrush}" CornerRadius="8" Spacing="16">
										<TextBox PlaceholderText="Name">
											<ut:ControlExtensions.Icon>
												<SymbolIcon Symbol="Contact" />
											</ut:ControlExtensions.Icon>
										</TextBox>
										<TextBox PlaceholderText="Email">
											<ut:ControlExtensions.Icon>
												<SymbolIcon Symbol="Mail" />
											</ut:ControlExtensions.Icon>
										</TextBox>
										<TextBox PlaceholderText="Mobile Number">
											<ut:ControlExtensions.Icon>
												<SymbolIcon Symbol="CellPhone" />
											</ut:ControlExtensions.Icon>
										</TextBox>
									</utu:AutoLayout>
									</utu:AutoLayout>
									<utu:AutoLayout>
										<TextBlock utu:AutoLayout.CounterAlignment="Start" Foreground="{ThemeResource OnBackgroundBrush}" Style="{StaticResource BodyLarge}" Padding="8" Text="Application Settings" />
										<utu:AutoLayout Padding="16" Background="{ThemeResource SurfaceBrush}" CornerRadius="8" Spacing="16">
											<utu:AutoLayout PrimaryAxisAlignment="Stretch" Justify="SpaceBetween" Orientation="Horizontal" CounterAxisAlignment="Center">
												<utu:AutoLayout Spacing="16" Margin="16" Orientation="Horizontal" CounterAxisAlignment="Center" utu:AutoLayout.CounterAlignment="Center">
													<SymbolIcon d:Symbol="Message" Foreground="{ThemeResource PrimaryBrush}" />
													<TextBlock Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource TitleMedium}" Text="Notifications" TextWrapping="Wrap" />
												</utu:AutoLayout>
												<ToggleSwitch IsOn="True" Style="{StaticResource ToggleSwitchStyle}" />
											</utu:AutoLayout>
											<utu:Divider Foreground="{ThemeResource OutlineVariantBrush}" Style="{StaticResource DividerStyle}" />
											<utu:AutoLayout PrimaryAxisAlignment="Stretch" Justify="SpaceBetween" Orientation="Horizontal" CounterAxisAlignment="Center">
												<utu:AutoLayout Spacing="16" Margin="16" Orientation="Horizontal" CounterAxisAlignment="Center" utu:AutoLayout.CounterAlignment="Center">
													<SymbolIcon d:Symbol="Globe" Foreground="{ThemeResource PrimaryBrush}" />
													<TextBlock Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource TitleMedium}" Text="Theme" TextWrapping="Wrap" />
												</utu:AutoLayout>
												<ComboBox HorizontalAlignment="Right" />
											</utu:AutoLayout>
										</utu:AutoLayout>
									</utu:AutoLayout>
								</StackPanel>
							</Grid>
						</Page>
						"""),
				icon: null,
				isSelected: true,
				resources: null,
				tabInclusion: ToolboxTab.ControlsAndLayout,
				keepAspectRatio: true,
				enabled: null,
				hideThumbnail: false,
				isResponsive: true,
				canHaveChildren: true),
		];
}
