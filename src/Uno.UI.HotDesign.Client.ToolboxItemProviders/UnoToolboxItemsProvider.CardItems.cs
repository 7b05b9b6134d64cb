using Uno.UI.HotDesign.Models;
using ToolboxItem = Uno.UI.HotDesign.Models.ToolboxItem;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed partial class UnoToolboxItemsProvider
{
	/// <summary>The card template of the toolbox: a framed title, subtitle and text.</summary>
	private static IReadOnlyCollection<ToolboxItem> CardItems(IAppFeatures appFeatures) =>
	[
		CreateToolboxItem<Border>(
			appFeatures,
			ToolboxCategory.Custom_Controls,
			"Card",
			xaml: FlattenXaml(
				"""
				<Border CornerRadius="12" Padding="16" BorderThickness="1" BorderBrush="{ThemeResource CardStrokeColorDefaultBrush}" Background="{ThemeResource CardBackgroundFillColorDefaultBrush}">
					<StackPanel Spacing="4">
						<TextBlock d:Text="Title" Style="{StaticResource SubtitleTextBlockStyle}" />
						<TextBlock d:Text="Subtitle" Style="{StaticResource CaptionTextBlockStyle}" />
						<TextBlock d:Text="Supporting text" TextWrapping="Wrap" />
					</StackPanel>
				</Border>
				"""),
			tab: ToolboxTab.Samples),
	];
}
