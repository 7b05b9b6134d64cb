/*
 * Builds fixed XAML snippets that the toolbox offers as whole pages and as ready-made sections.
 * Each snippet goes through FlattenXaml and is then wrapped into a ToolboxItem by
 * CreateToolboxItem, together with a category, a display name and a long run of positional flags.
 * FluentPageItems yields the same three items on every call, choosing at call time between a
 * responsive and a fixed Onboarding layout from appFeatures.Toolkit. SectionItems gates the
 * section templates on appFeatures.ToolboxTemplates and appFeatures.Material and hands off to
 * MaterialSectionItems or FluentSectionItems. No state is kept between calls: FluentPageItems and
 * MaterialSectionItems each build a new array every time from the appFeatures passed in.
 */
using System.Collections.Generic;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Messaging;
using Uno.UI.HotDesign.Models;
using System;
using System.Collections.Immutable;
using System.Xml.Linq;
using Uno.Extensions;
using Uno.UI.HotDesign.Xaml;
using LocalizableAttribute = System.ComponentModel.LocalizableAttribute;
using DefaultValueAttribute = System.ComponentModel.DefaultValueAttribute;
using TypeConverterAttribute = System.ComponentModel.TypeConverterAttribute;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed partial class UnoToolboxItemsProvider : IToolboxItemsProvider
{
	/// <summary>
	/// The Onboarding item reads appFeatures.Toolkit twice, once for its name and once for its
	/// markup, so the name and the layout always agree, and it also passes that value as one of the
	/// trailing flags. In the Toolkit markup, utu:Responsive moves the layout with the window
	/// width. At Narrow, the image Border spans both columns of row 0, and the content Grid drops
	/// to row 1 and spans both columns. At Normal and wider, the image keeps column 0 and the
	/// content sits in row 0, column 1. The plain markup hardcodes that Normal layout, with a fixed
	/// CornerRadius of 16.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> FluentPageItems(IAppFeatures appFeatures) =>
		new[]
		{
			CreateToolboxItem<Microsoft.UI.Xaml.Controls.Page>(appFeatures,
				ToolboxCategory.Pages,
				appFeatures.Toolkit
					? "Responsive Onboarding"
					: "Onboarding",
				appFeatures.Toolkit
					? FlattenXaml(
					$$"""
					<Page xmlns:utu="using:Uno.Toolkit.UI" xmlns:uen="using:Uno.Extensions.Navigation.UI" xmlns:uer="using:Uno.Extensions.Reactive.UI">
						<Grid RowDefinitions="*,Auto" ColumnDefinitions="*,*">
							<Border Grid.ColumnSpan="{utu:Responsive Narrow=2, Normal=1}">
								<Image {{DefaultImageSource}} Stretch="UniformToFill" HorizontalAlignment="Center" />
							</Border>
							<Grid VerticalAlignment="Stretch" RowDefinitions="*,Auto,Auto" RowSpacing="32" Padding="32,0" Grid.Row="{utu:Responsive Narrowest=1, Narrow=1, Normal=0, Wide=0, Widest=0}" Grid.Column="{utu:Responsive Narrowest=0, Narrow=0, Normal=1, Wide=1, Widest=1}"  Grid.ColumnSpan="{utu:Responsive Narrowest=2, Narrow=2, Normal=1, Wide=1, Widest=1}">
								<FlipView VerticalAlignment="Center">
									<FlipViewItem>
										<Grid RowSpacing="24" RowDefinitions="Auto,Auto,*" Padding="0,32,0,0">
											<Border Width="180" Height="100" CornerRadius="{utu:Responsive Narrowest=8, Narrow=8, Normal=8, Wide=16, Widest=16}">
												{{AlternativeImageUniformToFillStretch(AlternativeImageSourceBlue)}}
											</Border>
											<TextBlock Grid.Row="1" TextAlignment="Center" TextWrapping="Wrap" Text="Title" Style="{StaticResource TitleLargeTextBlockStyle}" />
											<TextBlock Grid.Row="2" TextAlignment="Center" TextWrapping="Wrap" Text="Onboarding main message body that can run over multiple lines when necessary." Style="{StaticResource TitleTextBlockStyle}" />
										</Grid>
									</FlipViewItem>
									<FlipViewItem>
										<Grid RowSpacing="24" RowDefinitions="Auto,Auto,*" Padding="0,32,0,0">
											<Border Width="180" Height="100" CornerRadius="{utu:Responsive Narrowest=8, Narrow=8, Normal=8, Wide=16, Widest=16}">
												{{AlternativeImageUniformToFillStretch(AlternativeImageSourceGreen)}}
											</Border>
											<TextBlock Grid.Row="1" TextAlignment="Center" TextWrapping="Wrap" Text="Title" Style="{StaticResource TitleLargeTextBlockStyle}" />
											<TextBlock Grid.Row="2" TextAlignment="Center" TextWrapping="Wrap" Text="Flipview changes swaps image, title and text" Style="{StaticResource TitleTextBlockStyle}" />
										</Grid>
									</FlipViewItem>
								</FlipView>
								<Grid Grid.Row="1">

									<PipsPager MaxVisiblePips="3" HorizontalAlignment="Center" VerticalAlignment="Center" Orientation="Horizontal" />
								</Grid>
								<Grid Grid.Row="2" RowDefinitions="Auto,Auto" RowSpacing="16">
									<Grid ColumnSpacing="16" ColumnDefinitions="*,*">
									   <Button HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Previous" Padding="24,20" HorizontalAlignment="Stretch" Height="60" CornerRadius="30"  />

										  <Button Grid.Column="1" HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Next" Padding="24,20" HorizontalAlignment="Stretch" Height="60" CornerRadius="30" />

									</Grid>
									<Button HorizontalAlignment="Stretch" Grid.Row="1" HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Skip" Padding="12,20" CornerRadius="4" />
								</Grid>
							</Grid>
						</Grid>
					</Page>
					""") :
					FlattenXaml(
					$$"""
					<Page>
						<Grid RowDefinitions="*,Auto" ColumnDefinitions="*,*">
							<Border Grid.ColumnSpan="1">
								<Image {{DefaultImageSource}} Stretch="UniformToFill" HorizontalAlignment="Center" />
							</Border>
							<Grid VerticalAlignment="Stretch" RowDefinitions="*,Auto,Auto" RowSpacing="32" Padding="32,0" Grid.Row="0" Grid.Column="1" >
								<FlipView VerticalAlignment="Center">
									<FlipViewItem>
										<Grid RowSpacing="24" RowDefinitions="Auto,Auto,*" Padding="0,32,0,0">
											<Border Width="180" Height="100" CornerRadius="16">
												{{AlternativeImageUniformToFillStretch(AlternativeImageSourceBlue)}}
											</Border>
											<TextBlock Grid.Row="1" TextAlignment="Center" TextWrapping="Wrap" Text="Title" Style="{StaticResource TitleLargeTextBlockStyle}" />
											<TextBlock Grid.Row="2" TextAlignment="Center" TextWrapping="Wrap" Text="Onboarding main message body that can run over multiple lines when necessary." Style="{StaticResource TitleTextBlockStyle}" />
										</Grid>
									</FlipViewItem>
									<FlipViewItem>
										<Grid RowSpacing="24" RowDefinitions="Auto,Auto,*" Padding="0,32,0,0">
											<Border Width="180" Height="100" CornerRadius="16">
												{{AlternativeImageUniformToFillStretch(AlternativeImageSourceGreen)}}
											</Border>
											<TextBlock Grid.Row="1" TextAlignment="Center" TextWrapping="Wrap" Text="Title" Style="{StaticResource TitleLargeTextBlockStyle}" />
											<TextBlock Grid.Row="2" TextAlignment="Center" TextWrapping="Wrap" Text="Flipview changes swaps image, title and text" Style="{StaticResource TitleTextBlockStyle}" />
										</Grid>
									</FlipViewItem>
								</FlipView>
								<Grid Grid.Row="1">
					            	<PipsPager MaxVisiblePips="3" HorizontalAlignment="Center" VerticalAlignment="Center" Orientation="Horizontal" />
								</Grid>
								<Grid Grid.Row="2" RowDefinitions="Auto,Auto" RowSpacing="16">
									<Grid ColumnSpacing="16" ColumnDefinitions="*,*">
									   <Button HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Previous" Padding="24,20" HorizontalAlignment="Stretch" Height="60" CornerRadius="30" />
					       			   <Button Grid.Column="1" HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Next" Padding="24,20" HorizontalAlignment="Stretch" Height="60" CornerRadius="30" />
					        		</Grid>
									<Button HorizontalAlignment="Stretch" Grid.Row="1" HorizontalContentAlignment="Center" VerticalContentAlignment="Center" Content="Skip" Padding="12,20" CornerRadius="4" />
								</Grid>
							</Grid>
						</Grid>
					</Page>
					"""),
					null, true, null, false, false, null, ToolboxTab.Documents,
					true, false, false, appFeatures.Toolkit, false, true, false, null, false, null, false, false),

			CreateToolboxItem<Microsoft.UI.Xaml.Controls.Panel>(appFeatures,
				ToolboxCategory.BasicElements,
				"Safe Area",
				FlattenXaml(
				"""
				<Panel utu:SafeArea.Insets="All" />
				"""),
				null, true, null, false, false, null, ToolboxTab.Documents,
				true, false, false, true, false, true, false, null, true, null, true, true),

			CreateToolboxItem<Microsoft.UI.Xaml.Controls.Page>(appFeatures,
				ToolboxCategory.Pages,
				"Application Settings",
				FlattenXaml(
				"""
				<Page>
					<Grid RowDefinitions="Auto,*">
						<utu:NavigationBar Content="Settings" Grid.Row="0" />
						<StackPanel Padding="16" Spacing="16" Grid.Row="1">
							<StackPanel>
								<TextBlock HorizontalAlignment="Left" Style="{StaticResource BodyStrongTextBlockStyle}" Padding="8" Text="Personal Information" />
								<StackPanel Padding="16" CornerRadius="8" Spacing="16">
									<TextBox PlaceholderText="Name" />
									<TextBox PlaceholderText="Email" />
									<TextBox PlaceholderText="Mobile Number" />
								</StackPanel>
							</StackPanel>
							<StackPanel>
								<TextBlock HorizontalAlignment="Left" Style="{StaticResource BodyStrongTextBlockStyle}" Padding="8" Text="Application Settings" />
								<StackPanel Padding="16" CornerRadius="8" Spacing="16">
									<Grid>
										<StackPanel Spacing="16" Margin="16" Orientation="Horizontal">
											<SymbolIcon d:Symbol="Message" />
											<TextBlock Grid.Column="1" Style="{StaticResource BodyLargeTextBlockStyle}" Text="Notifications" TextWrapping="Wrap" />
										</StackPanel>
										<ToggleSwitch MinWidth="50" HorizontalAlignment="Right" IsOn="True" OnContent="" OffContent="" />
									</Grid>
									<Grid>
										<StackPanel Spacing="16" Margin="16" Orientation="Horizontal">
											<SymbolIcon d:Symbol="Globe" />
											<TextBlock Style="{StaticResource BodyLargeTextBlockStyle}" Text="Theme" TextWrapping="Wrap" />
										</StackPanel>
										<ComboBox HorizontalAlignment="Right" />
									</Grid>
								</StackPanel>
							</StackPanel>
						</StackPanel>
					</Grid>
				</Page>
				"""),
					null, true, null, false, false, null, ToolboxTab.Documents,
					true, true, false, true, false, true, false, null, false, null, false, false),
		};

	/// <summary>
	/// Returns the section templates offered to the toolbox. With ToolboxTemplates off the result
	/// is empty whatever Material says, so Material only picks between the two template sets and
	/// never turns templates on by itself. Callers get a collection in every case, never null.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> SectionItems(IAppFeatures appFeatures)
	{
		// Example: ToolboxTemplates false with Material true skips both branches below and falls
		// through to the empty array at the end.
		if (appFeatures.ToolboxTemplates)
		{
			// The Material and Fluent sets exclude each other: once templates are enabled, exactly
			// one of the two builders runs.
			if (appFeatures.Material)
			{
				// Taken whenever Material is set, so the six Material templates replace the Fluent
				// ones rather than being added to them.
				return MaterialSectionItems(appFeatures);
			}
			else
			{
				// Reached only when templates are enabled and Material is off.
				return FluentSectionItems(appFeatures);
			}
		}

		// Array.Empty hands back a shared, cached zero-length array, so this path allocates
		// nothing and still gives callers a usable non-null collection.
		return Array.Empty<ToolboxItem>();
	}

	/// <summary>
	/// Every template here is registered in ToolboxCategory.Templates with StackPanel as the type
	/// argument. Strings that need literal braces for markup extensions, such as {StaticResource
	/// LabelLarge} or {Binding ElementName=pipsPager}, use $$ raw literals, where only {{...}} is
	/// an interpolation hole. Social Login and Sign Up use a single $, where any brace is a hole,
	/// so adding a markup extension to them requires switching to $$. The FlipView template links
	/// its pager through ElementName=pipsPager, so that binding and the PipsPager's x:Name must
	/// change together.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> MaterialSectionItems(IAppFeatures appFeatures) =>
		new[]
		{
			CreateToolboxItem<Microsoft.UI.Xaml.Controls.StackPanel>(appFeatures,
				ToolboxCategory.Templates,
				"FlipView With PipsPager",
				FlattenXaml(
				$$"""
				<Grid RowDefinitions="*,Auto">
				     <FlipView utu:SelectorExtensions.PipsPager="{Binding ElementName=pipsPager}">
				            <Border CornerRadius="12">
				                {{AlternativeImage(AlternativeImageSourceBlue)}}
				            </Border>
				            <Border CornerRadius="12">
				                {{AlternativeImage(AlternativeImageSourceOrange)}}
				            </Border>
				            <Border CornerRadius="12">
				                {{AlternativeImage(AlternativeImageSourcePurple)}}
				            </Border>
				     </FlipView>
				     <PipsPager x:Name="pipsPager" Grid.Row="1" HorizontalAlignment="Center" Orientation="Horizontal" PreviousButtonVisibility="Visible" NextButtonVisibility="Visible" />
				</Grid>
				"""),
				null, false, null, false, false, null, ToolboxTab.Documents,
				false, false, true, true, false, true, false, null, false, null, false, false),

			CreateToolboxItem<Microsoft.UI.Xaml.Controls.StackPanel>(appFeatures,
				ToolboxCategory.Templates,
				"Sign In / Login",
				FlattenXaml(
				$$"""
				<StackPanel Spacing="16">
				  <Image {{DefaultImageSource}} HorizontalAlignment="Center" Width="160" />
				  <TextBox PlaceholderText="Email">
				    <ut:ControlExtensions.Icon>
				      {{ToSymbolIconXaml(SymbolMail, null, false)}}
				    </ut:ControlExtensions.Icon>
				  </TextBox>
				  <PasswordBox PlaceholderText="Password">
				    <ut:ControlExtensions.Icon>
				      {{ToSymbolIconXaml(SymbolLock, null, false)}}
				    </ut:ControlExtensions.Icon>
				  </PasswordBox>
				  <Grid>
				    <CheckBox Content="Remember me" />
				    <HyperlinkButton Content="Forgot password?" HorizontalAlignment="Right" Margin="0,0,12,0"/>
				  </Grid>
				  <Button Content="Sign in" HorizontalAlignment="Stretch" />
				  <StackPanel Orientation="Horizontal" HorizontalAlignment="Center" Spacing="4">
					<TextBlock VerticalAlignment="Center" Text="Not a member?" Foreground="{ThemeResource OnSurfaceBrush}" Style="{StaticResource LabelLarge}" />
					<HyperlinkButton Content="Sign up" />
				  </StackPanel>
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Documents,
				false, true, true, false, false, true, false, null, false, null, false, false),

			CreateToolboxItem<Microsoft.UI.Xaml.Controls.StackPanel>(appFeatures,
				ToolboxCategory.Templates,
				"Social Login",
				FlattenXaml(
				$"""
				<StackPanel Spacing="16">
					<Button HorizontalAlignment="Stretch" Content="Sign in with Apple">
						<ut:ControlExtensions.Icon>
				      		{ToSymbolIconXaml(SymbolMail, null, false)}
				    	</ut:ControlExtensions.Icon>
					</Button>
					<Button HorizontalAlignment="Stretch" Content="Sign in with Google">
						<ut:ControlExtensions.Icon>
				      		{ToSymbolIconXaml(SymbolMail, null, false)}
				    	</ut:ControlExtensions.Icon>
					</Button>
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Documents,
				false, true, true, false, false, true, false, null, false, null, false, false),

			CreateToolboxItem<Microsoft.UI.Xaml.Controls.StackPanel>(appFeatures,
				ToolboxCategory.Templates,
				"Search",
				FlattenXaml(
				$$"""
				<StackPanel Spacing="16">
				  <TextBox PlaceholderText="Search" CornerRadius="28">
				    <ut:ControlExtensions.Icon>
				      {{ToSymbolIconXaml(SymbolSearch, null, false)}}
				    </ut:ControlExtensions.Icon>
				  </TextBox>
				  <Grid>
				    <TextBlock d:Text="2516 results" Style="{StaticResource BodyLarge}" VerticalAlignment="Center" />
				    <Button Content="Filters" Style="{StaticResource TextButtonStyle}" HorizontalAlignment="Right">
				      <ut:ControlExtensions.Icon>
				        {{ToSymbolIconXaml(SymbolFilter, null, false)}}
				      </ut:ControlExtensions.Icon>
				    </Button>
				  </Grid>
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Documents,
				false, true, true, false, false, true, false, null, false, null, false, false),

			CreateToolboxItem<Microsoft.UI.Xaml.Controls.StackPanel>(appFeatures,
				ToolboxCategory.Templates,
				"Reset / Forgot Password",
				FlattenXaml(
				$$"""
				<StackPanel Spacing="16">
				  <Image {{DefaultImageSource}} HorizontalAlignment="Center" Width="160" />
				  <TextBox PlaceholderText="Email">
				    <ut:ControlExtensions.Icon>
				        {{ToSymbolIconXaml(SymbolMail, null, false)}}
				    </ut:ControlExtensions.Icon>
				  </TextBox>
				  <Button Content="Reset password" HorizontalAlignment="Stretch" />
				  <Button Content="Cancel" Style="{StaticResource ElevatedButtonStyle}" HorizontalAlignment="Stretch" />
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Documents,
				false, true, true, false, false, true, false, null, false, null, false, false),

			CreateToolboxItem<Microsoft.UI.Xaml.Controls.StackPanel>(appFeatures,
				ToolboxCategory.Templates,
				"Sign Up / Register",
				FlattenXaml(
				$"""
				<StackPanel Spacing="16">
				  <Image {DefaultImageSource} HorizontalAlignment="Center" Width="160" />
				  <TextBox PlaceholderText="Username">
				    <ut:ControlExtensions.Icon>
				        {ToSymbolIconXaml(SymbolUser, null, false)}
				    </ut:ControlExtensions.Icon>
				  </TextBox>
				  <TextBox PlaceholderText="Email">
				    <ut:ControlExtensions.Icon>
				        {ToSymbolIconXaml(SymbolMail, null, false)}
				    </ut:ControlExtensions.Icon>
				  </TextBox>
				  <PasswordBox PlaceholderText="Password">
				    <ut:ControlExtensions.Icon>
				        {ToSymbolIconXaml(SymbolLock, null, false)}
				    </ut:ControlExtensions.Icon>
				  </PasswordBox>
				  <PasswordBox PlaceholderText="Confirm Password">
				    <ut:ControlExtensions.Icon>
				        {ToSymbolIconXaml(SymbolLock, null, false)}
				    </ut:ControlExtensions.Icon>
				  </PasswordBox>
				  <CheckBox Content="I Agree to the Terms of Use" />
				  <Button Content="Sign up" HorizontalAlignment="Stretch" />
				  <StackPanel Orientation="Horizontal" HorizontalAlignment="Center" Spacing="4">
				    <TextBlock VerticalAlignment="Center" Text="Already a member?" />
				    <HyperlinkButton Content="Sign in" />
				  </StackPanel>
				</StackPanel>
				"""),
				null, false, null, false, false, null, ToolboxTab.Documents,
				false, true, true, false, false, true, false, null, false, null, false, false),
		};
}
