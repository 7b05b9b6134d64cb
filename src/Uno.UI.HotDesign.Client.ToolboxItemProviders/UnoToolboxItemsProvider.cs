/*
 * Builds the toolbox's item list and the XAML snippet text its entries insert. GetToolboxItems
 * appends the results of the category methods in a fixed order. The constants and string helpers
 * compose XAML fragments; most sample text, symbols and image sources use d:-prefixed design-time
 * attributes. The type aliases below pin names that exist in both Controls and Controls.Primitives
 * to a single namespace, so FromType gets one exact type.
 */
using System.Collections.Generic;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Shapes;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

using CalendarPanel = Microsoft.UI.Xaml.Controls.Primitives.CalendarPanel;
using ColorPickerSlider = Microsoft.UI.Xaml.Controls.Primitives.ColorPickerSlider;
using Flyout = Microsoft.UI.Xaml.Controls.Flyout;
using IconElement = Microsoft.UI.Xaml.Controls.IconElement;
using PipsPager = Microsoft.UI.Xaml.Controls.PipsPager;
using RepeatButton = Microsoft.UI.Xaml.Controls.Primitives.RepeatButton;
using ScrollBar = Microsoft.UI.Xaml.Controls.Primitives.ScrollBar;
using Slider = Microsoft.UI.Xaml.Controls.Slider;
using TextBox = Microsoft.UI.Xaml.Controls.TextBox;
using TickBar = Microsoft.UI.Xaml.Controls.Primitives.TickBar;
using ToggleMenuFlyoutItem = Microsoft.UI.Xaml.Controls.ToggleMenuFlyoutItem;
using ToggleSwitch = Microsoft.UI.Xaml.Controls.ToggleSwitch;
using TreeView = Microsoft.UI.Xaml.Controls.TreeView;

internal sealed partial class UnoToolboxItemsProvider : IToolboxItemsProvider
{
	/// <summary>
	/// The short and long placeholder texts are interpolated into the TextBlock constants below, so
	/// they must not contain a double quote or an XML special character.
	/// </summary>
	private const string LoremIpsumTextSmall =
		"Lorem ipsum dolor sit amet, consectetur adipiscing elit. Vivamus lacinia odio vitae vestibulum.";

	private const string LoremIpsumText =
		"Lorem ipsum dolor sit amet, consectetur adipiscing elit. Vivamus lacinia odio vitae vestibulum. Sed sit amet accumsan arcu, in dignissim justo. Curabitur non libero nec nisi tincidunt facilisis.";

	/// <summary>
	/// Widths are kept as strings because they are only ever written into XAML attribute values.
	/// </summary>
	internal const string DefaultControlName = "Default";
	internal const string CardWidthMedium = "328";
	internal const string CardWidthSmall = "180";
	internal const string DefaultControlSymbolIcon = "<SymbolIcon d:Symbol=\"OutlineStar\"/>";
	internal const string DefaultControlAlternateSymbolIcon = "<SymbolIcon d:Symbol=\"Emoji\"/>";
	/// <summary>
	/// Attribute fragments rather than elements, ending in a space; pass one to AlternativeImage or
	/// AlternativeImageUniformToFillStretch, which wrap it in an Image tag.
	/// </summary>
	internal const string DefaultImageSource =
		"d:Source=\"embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png\" ";
	internal const string AlternativeImageSourceBlue =
		"d:Source=\"embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder-blue.png\" ";
	internal const string AlternativeImageSourcePurple =
		"d:Source=\"embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder-purple.png\" ";
	internal const string AlternativeImageSourceOrange =
		"d:Source=\"embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder-orange.png\" ";
	internal const string AlternativeImageSourceGreen =
		"d:Source=\"embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder-green.png\" ";
	internal const string AlternativeImageSourceRed =
		"d:Source=\"embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder-red.png\" ";
	/// <summary>
	/// Same source as DefaultImageSource, but already a complete self-closing element.
	/// </summary>
	internal const string DefaultImage =
		"<Image d:Source=\"embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png\"  />";
	/// <summary>
	/// Doubled braces in these interpolated constants become single braces, so the output carries
	/// the markup extensions {ThemeResource OnSurfaceBrush} and {StaticResource CaptionMedium}.
	/// </summary>
	internal const string DefaultTextBlockLoremIpsum =
		$"<TextBlock d:Text=\"{LoremIpsumText}\" Foreground=\"{{ThemeResource OnSurfaceBrush}}\" Style=\"{{StaticResource CaptionMedium}}\" />";
	internal const string DefaultTextBlockLoremIpsumSmall =
		$"<TextBlock d:Text=\"{LoremIpsumTextSmall}\" Foreground=\"{{ThemeResource OnSurfaceBrush}}\" Style=\"{{StaticResource CaptionMedium}}\" />";

	internal const string DefaultTextBlockLoremIpsumCentered =
		$"<TextBlock d:Text=\"{LoremIpsumText}\" Foreground=\"{{ThemeResource OnSurfaceBrush}}\" Style=\"{{StaticResource CaptionMedium}}\" HorizontalAlignment=\"Center\" />";

	/// <summary>
	/// Centers the image in its slot; UniformToFill fills the slot and may crop the image.
	/// </summary>
	internal const string DefaultImageUniformToFillStretch =
		"<Image d:Source=\"embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png\"  Stretch=\"UniformToFill\" HorizontalAlignment=\"Center\" VerticalAlignment=\"Center\" />";

	/// <summary>
	/// Property element syntax with CRLF and tab layout, so it has to be nested inside the element
	/// whose ControlExtensions.Icon it sets, and the ut prefix must resolve there.
	/// </summary>
	private const string DefaultControlExtensionsSymbolIcon =
		"<ut:ControlExtensions.Icon>\r\n\t<SymbolIcon d:Symbol=\"OutlineStar\"/>\r\n</ut:ControlExtensions.Icon>";

	private const string DefaultControlExtensionsAlternateContentSymbolIcon =
		"<ut:ControlExtensions.AlternateContent>\r\n\t<SymbolIcon d:Symbol=\"Emoji\"/>\r\n</ut:ControlExtensions.AlternateContent>";

	/// <summary>
	/// Each Symbol constant holds a Symbol enum member name, which may differ from the constant's
	/// own name: SymbolHeart holds OutlineStar, and SymbolEye and SymbolEyeOff both hold View.
	/// </summary>
	internal const string SymbolCircle = "Placeholder";
	internal const string SymbolDelete = "Delete";
	internal const string SymbolMail = "Mail";
	internal const string SymbolLock = "Permissions";
	internal const string SymbolUser = "Contact";
	internal const string SymbolClose = "Cancel";
	internal const string SymbolEye = "View";
	internal const string SymbolEyeOff = "View";
	internal const string SymbolSearch = "Zoom";
	internal const string SymbolHome = "Home";
	internal const string SymbolMore = "More";
	internal const string SymbolMic = "Microphone";
	internal const string SymbolPayment = "Favorite";
	internal const string SymbolThumbUp = "Like";
	internal const string SymbolThumbDown = "Dislike";
	internal const string SymbolHeart = "OutlineStar";
	internal const string SymbolDarkHeart = "SolidStar";
	internal const string SymbolAdd = "Add";
	internal const string SymbolChat = "Message";
	internal const string SymbolCalendar = "Calendar";
	internal const string SymbolFilter = "Filter";

	/// <summary>
	/// A binding string for an ItemsSource-style attribute; it resolves only where a resource keyed
	/// DesignTimeViewModel is in scope.
	/// </summary>
	private const string ListSampleData =
		"{Binding Source={StaticResource DesignTimeViewModel}, Path=ListSample}";

	/// <summary>
	/// The text is inserted unescaped. For example, TextBlockLabelSmall("Name") gives &lt;TextBlock
	/// d:Text="Name" Foreground="{ThemeResource OnSurfaceVariantBrush}" Style="{StaticResource
	/// LabelSmall}" /&gt;.
	/// </summary>
	internal static string TextBlockLabelSmall(string text) =>
		$"<TextBlock d:Text=\"{text}\" Foreground=\"{{ThemeResource OnSurfaceVariantBrush}}\" Style=\"{{StaticResource LabelSmall}}\" />";

	internal static string TextBlockTitleSmall(string text) =>
		$"<TextBlock d:Text=\"{text}\" Foreground=\"{{ThemeResource OnSurfaceBrush}}\" Style=\"{{StaticResource TitleSmall}}\" />";

	internal static string TextBlockTitleSmallCentered(string text) =>
		$"<TextBlock d:Text=\"{text}\" Foreground=\"{{ThemeResource OnSurfaceBrush}}\" Style=\"{{StaticResource TitleSmall}}\" HorizontalAlignment=\"Center\" />";

	internal static string TextBlockCaptionMedium(string text) =>
		$"<TextBlock d:Text=\"{text}\" Style=\"{{StaticResource CaptionMedium}}\" Foreground=\"{{ThemeResource OnSurfaceVariantBrush}}\" />";

	internal static string TextBlockCaptionMediumCentered(string text) =>
		$"<TextBlock d:Text=\"{text}\" Style=\"{{StaticResource CaptionMedium}}\" Foreground=\"{{ThemeResource OnSurfaceVariantBrush}}\" HorizontalAlignment=\"Center\" />";

	/// <summary>
	/// The source is one of the Image source constants.
	/// AlternativeImage(AlternativeImageSourceBlue) gives an Image whose d:Source is the blue
	/// placeholder, followed by two spaces before the closing slash.
	/// </summary>
	internal static string AlternativeImage(string source) =>
		$"<Image {source} />";

	internal static string AlternativeImageUniformToFillStretch(string source) =>
		$"<Image {source} Stretch=\"UniformToFill\" HorizontalAlignment=\"Center\" VerticalAlignment=\"Center\" />";

	/// <summary>
	/// ToSymbolIconXaml("Add", "Width=\"16\"") gives &lt;SymbolIcon d:Symbol="Add" Width="16"
	/// /&gt;. With symbolIsDesignTime false it writes a plain Symbol="Add", which also applies
	/// outside the designer.
	/// </summary>
	private static string ToSymbolIconXaml(string symbol, string? attribute = null, bool symbolIsDesignTime = true) =>
		$"<SymbolIcon {(symbolIsDesignTime ? "d:" : string.Empty)}Symbol=\"{symbol}\"{ToPropertyOrEmpty(attribute)} />";

	/// <summary>
	/// The Foreground default applies only when the argument is omitted; passing null explicitly
	/// leaves no extra attribute.
	/// </summary>
	private static string ToSymbolIconSourceXaml(string symbol,
		string? attribute =
			$"Foreground=\"{{ThemeResource OnSurfaceBrush}}\"") =>
		$"<SymbolIconSource d:Symbol=\"{symbol}\"{ToPropertyOrEmpty(attribute)} />";

	/// <summary>
	/// Null gives an empty string, and anything else gets a leading space to separate it from the
	/// preceding attribute. An empty string therefore yields a lone space.
	/// </summary>
	private static string ToPropertyOrEmpty(string? prop) =>
		prop is { } myProp ? $" {myProp}" : string.Empty;

	/// <summary>
	/// The features are passed to every category method, so a category can shape its own entries.
	/// </summary>
	public IReadOnlyCollection<ToolboxItem> GetToolboxItems(IAppFeatures features)
	{
		// The returned order is the order of these AddRange calls, and entries are not
		// deduplicated: an item returned by two categories appears twice.
		var items = new List<ToolboxItem>();
		items.AddRange(CommonItems(features));
		items.AddRange(LayoutItems(features));
		items.AddRange(UncategorizedItems(features));
		items.AddRange(CollectionItems(features));
		items.AddRange(NavigationControlItems(features));
		items.AddRange(ComponentItems(features));
		items.AddRange(PageItems(features));
		items.AddRange(NavigationItems(features));
		items.AddRange(SectionItems(features));
		items.AddRange(CardItems(features));
		// Wrapping the list read-only keeps callers from changing it, although they still see the
		// same list instance.
		return items.AsReadOnly();
	}

	/// <summary>
	/// Every entry is filed under ToolboxCategory.Uncategorized. Most pass isChildSupported: false,
	/// and the entries that omit it take FromType's default for that parameter.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> UncategorizedItems(IAppFeatures appFeatures)
	{
		// Where a XAML string is passed after the null, it gives the control d: design-time
		// Content or Header, so a freshly inserted button or expander shows a label.
		return new ToolboxItem[]
		{
			ToolboxItem.FromType<AnimatedVisualPlayer>(ToolboxCategory.Uncategorized),
			ToolboxItem.FromType<AppBar>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<AppBarButton>(ToolboxCategory.Uncategorized),
			ToolboxItem.FromType<AppBarSeparator>(ToolboxCategory.Uncategorized),
			ToolboxItem.FromType<AppBarToggleButton>(ToolboxCategory.Uncategorized),
			ToolboxItem.FromType<AutoSuggestBox>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<BitmapIcon>(ToolboxCategory.Uncategorized),
			ToolboxItem.FromType<CalendarDatePicker>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<CalendarPanel>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<CalendarView>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<ColorPicker>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<ColorPickerSlider>(ToolboxCategory.Uncategorized),
			ToolboxItem.FromType<CommandBar>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<CommandBarFlyout>(ToolboxCategory.Uncategorized),
			ToolboxItem.FromType<ContentControl>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<ContentPresenter>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<DatePickerFlyout>(ToolboxCategory.Uncategorized),
			ToolboxItem.FromType<DropDownButton>(ToolboxCategory.Uncategorized, null, "<DropDownButton d:Content=\"DropDownButton\" />", isChildSupported: false),
			ToolboxItem.FromType<Ellipse>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<Expander>(ToolboxCategory.Uncategorized, null,
				"<Expander d:Header=\"Header Content\" d:Content=\"Content\" />", isChildSupported: false),
			ToolboxItem.FromType<FontIcon>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<HyperlinkButton>(ToolboxCategory.Uncategorized, null,
				"<HyperlinkButton d:Content=\"HyperlinkButton\"/>", isChildSupported: false),
			ToolboxItem.FromType<InfoBadge>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<InfoBar>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<PathIcon>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<PersonPicture>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<PipsPager>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<RatingControl>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<Rectangle>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<RichEditBox>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<ScrollViewer>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<SplitButton>(ToolboxCategory.Uncategorized, null, "<SplitButton d:Content=\"SplitButton\" />", isChildSupported: false),
			ToolboxItem.FromType<SymbolIcon>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<TreeView>(ToolboxCategory.Uncategorized, isChildSupported: false),
			ToolboxItem.FromType<TreeViewItem>(ToolboxCategory.Uncategorized),
		};
	}
}
