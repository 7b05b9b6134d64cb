/*
 * Builds the toolbox catalogs for two categories, Common and Layout, inside a partial provider
 * class. Each method returns a fresh collection whose entries appear in the same order as in the
 * source. Entries come from two factories. ToolboxItem.FromType builds an entry from the control
 * type alone, sometimes with a short XAML snippet. CreateToolboxItem also receives the
 * IAppFeatures passed in, and its XAML is usually passed through FlattenXaml first. The snippets
 * put sample values in d: attributes, such as d:Content, d:Symbol, d:Text and d:Source, and use
 * ut: and utu: prefixed extensions for icons, alternate content and responsive values.
 */
using System;
using System.Collections.Generic;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml;
using Uno.UI.HotDesign.Models;

namespace Uno.UI.HotDesign.Client.ToolboxItemProviders;

internal sealed partial class UnoToolboxItemsProvider : IToolboxItemsProvider
{
	/// <summary>
	/// Builds the Common entries. Several controls appear as a family: a FromType entry labeled
	/// DefaultControlName, followed by CreateToolboxItem variants labeled "Icon", "Leading Icon"
	/// and so on. The default entries for Button, ComboBox, Image, PasswordBox, TextBox and
	/// ToggleButton all pass the same trailing arguments (false, null, false, true, true). Button
	/// and ToggleButton also pass their XAML, and Image passes DefaultImage. The variants differ
	/// only in their final three flags. The Icon and FAB Buttons end with false, false, true. Every
	/// "Leading Icon" variant and the ToggleButton "Icon" variant end with false, true, true.
	/// "Centered UniformToFill" ends with false, false, false. Entries such as MenuFlyout and
	/// SelectorBarItem set isNonVisual by name.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> CommonItems(IAppFeatures appFeatures) => [
		ToolboxItem.FromType<Button>(ToolboxCategory.Common, DefaultControlName, """<Button d:Content="Button" />""", null, false, null, false, true, true),
		#region Icon Button
		CreateToolboxItem<Button>(appFeatures, ToolboxCategory.Common, "Icon", FlattenXaml("""
			<Button Style="{StaticResource IconButtonStyle}">
				<SymbolIcon d:Symbol="OutlineStar"/>
			</Button>
			"""), null, true, null, true, false, null, default, false, false, true),
		CreateToolboxItem<Button>(appFeatures, ToolboxCategory.Common, "Leading Icon", FlattenXaml($$"""
			<Button d:Content="Button">
				<ut:ControlExtensions.Icon>
				<SymbolIcon d:Symbol="OutlineStar"/>
			</ut:ControlExtensions.Icon>
			</Button>
			"""), null, true, null, true, false, null, default, false, true, true),
		CreateToolboxItem<Button>(appFeatures, ToolboxCategory.Common, "Floating Action Button (FAB)", FlattenXaml("""
			<Button Style="{StaticResource FabStyle}">
				<SymbolIcon d:Symbol="OutlineStar"/>
			</Button>
			"""), null, true, null, true, false, null, default, false, false, true),
		#endregion
		ToolboxItem.FromType<CheckBox>(ToolboxCategory.Common, controlXaml: """<CheckBox d:Content="CheckBox" />"""),
		ToolboxItem.FromType<ComboBox>(ToolboxCategory.Common, DefaultControlName, null, null, false, null, false, true, true),
		#region Leading Icon
		CreateToolboxItem<ComboBox>(appFeatures, ToolboxCategory.Common, "Leading Icon", FlattenXaml($$"""
			<ComboBox>
				<ut:ControlExtensions.Icon>
				<SymbolIcon d:Symbol="OutlineStar"/>
			</ut:ControlExtensions.Icon>
			</ComboBox>
			"""), null, true, null, true, false, null, default, false, true, true),
		#endregion
		ToolboxItem.FromType<DatePicker>(ToolboxCategory.Common),
		ToolboxItem.FromType<Flyout>(ToolboxCategory.Common),
		ToolboxItem.FromType<Image>(ToolboxCategory.Common, DefaultControlName, DefaultImage, null, false, null, false, true, true),
		CreateToolboxItem<Image>(appFeatures, ToolboxCategory.Common, "Centered UniformToFill", FlattenXaml("""
			<Image d:Source="embedded:///Uno.UI.HotDesign.Client.Core/Assets/Placeholder.png"  HorizontalAlignment="Center" VerticalAlignment="Center" Stretch="UniformToFill"/>
			"""), null, true, null, true, false, null, default, false, false, false),
		ToolboxItem.FromType<MediaPlayerElement>(ToolboxCategory.Common, isNonVisual: true),
		ToolboxItem.FromType<MenuFlyout>(ToolboxCategory.Common, isNonVisual: true),
		ToolboxItem.FromType<PasswordBox>(ToolboxCategory.Common, DefaultControlName, null, null, false, null, false, true, true),
		#region Leading Icon
		CreateToolboxItem<PasswordBox>(appFeatures, ToolboxCategory.Common, "Leading Icon", FlattenXaml($$"""
			<PasswordBox>
				<ut:ControlExtensions.Icon>
				<SymbolIcon d:Symbol="OutlineStar"/>
			</ut:ControlExtensions.Icon>
			</PasswordBox>
			"""), null, true, null, true, false, null, default, false, true, true),
		#endregion
		ToolboxItem.FromType<ProgressBar>(ToolboxCategory.Common),
		ToolboxItem.FromType<ProgressRing>(ToolboxCategory.Common),
		ToolboxItem.FromType<RadioButton>(ToolboxCategory.Common, controlXaml: """<RadioButton d:Content="RadioButton" />"""),
		ToolboxItem.FromType<Slider>(ToolboxCategory.Common),
		ToolboxItem.FromType<SelectorBar>(ToolboxCategory.Common),
		ToolboxItem.FromType<SelectorBarItem>(ToolboxCategory.Common, controlXaml: """<SelectorBarItem d:Text="Option 1" />""", isNonVisual: true),
		ToolboxItem.FromType<TimePicker>(ToolboxCategory.Common),
		ToolboxItem.FromType<TextBlock>(ToolboxCategory.Common, controlXaml: """<TextBlock d:Text="TextBlock" />"""),
		ToolboxItem.FromType<TextBox>(ToolboxCategory.Common, DefaultControlName, null, null, false, null, false, true, true),
		#region Leading Icon
		CreateToolboxItem<TextBox>(appFeatures, ToolboxCategory.Common, "Leading Icon", FlattenXaml($$"""
			<TextBox>
				<ut:ControlExtensions.Icon>
				<SymbolIcon d:Symbol="OutlineStar"/>
			</ut:ControlExtensions.Icon>
			</TextBox>
			"""), null, true, null, true, false, null, default, false, true, true),
		#endregion
		ToolboxItem.FromType<ToggleButton>(ToolboxCategory.Common, DefaultControlName, """<ToggleButton d:Content="ToggleButton" />""", null, false, null, false, true, true),
		#region IconToggleButton
		CreateToolboxItem<ToggleButton>(appFeatures, ToolboxCategory.Common, "Icon", FlattenXaml($$"""
			<ToggleButton Style="{StaticResource IconToggleButtonStyle}">
				<ToggleButton.Content>
					<SymbolIcon d:Symbol="OutlineStar"/>
				</ToggleButton.Content>
				<ut:ControlExtensions.AlternateContent>
				<SymbolIcon d:Symbol="Emoji"/>
			</ut:ControlExtensions.AlternateContent>
			</ToggleButton>
			"""), null, true, null, true, false, null, default, false, true, true),
		#endregion
		ToolboxItem.FromType<ToggleSwitch>(ToolboxCategory.Common),
		ToolboxItem.FromType<WebView2>(ToolboxCategory.Common)
	];

	/// <summary>
	/// Builds the Layout entries. In the Grid and StackPanel families, each entry passes a list of
	/// property names, and that list holds exactly the properties its snippet leaves unset. For
	/// example, "2 x 1" sets RowDefinitions and lists ColumnDefinitions. "2 x 2" sets both and
	/// passes null. The default 1 x 1 entry has no snippet and lists both. Likewise, "Vertical"
	/// lists Orientation, while "Horizontal" sets it and passes null. The "Horizontal" snippet is a
	/// single line and is not passed through FlattenXaml. The final entry is the only one here that
	/// passes ToolboxTab.Samples instead of default. Its utu:Responsive values give this layout in
	/// narrow width: section 1 fills row 0 across both columns, and section 2 fills row 1. In wide
	/// width, section 1 fills column 0 down both rows, and section 2 fills column 1.
	/// </summary>
	private static IReadOnlyCollection<ToolboxItem> LayoutItems(IAppFeatures appFeatures) => [
		ToolboxItem.FromType<BreadcrumbBar>(ToolboxCategory.Layout, isNonVisual: true),
		ToolboxItem.FromType<Border>(ToolboxCategory.Layout, isNonVisual: true),
		ToolboxItem.FromType<Canvas>(ToolboxCategory.Layout, isNonVisual: true),
		#region Grid
		ToolboxItem.FromType<Grid>(ToolboxCategory.Layout, "Default (1 x 1)", null, null, true, null, false, true, true, null, default, null, true, [new("RowDefinitions"), new("ColumnDefinitions")], true),
		CreateToolboxItem<Grid>(appFeatures, ToolboxCategory.Layout, "2 x 1", FlattenXaml("""<Grid RowDefinitions="*,*" />"""), null, true, null, true, false, null, default, false, false, false, false, false, true, false, null, true, [new("ColumnDefinitions")], true),
		CreateToolboxItem<Grid>(appFeatures, ToolboxCategory.Layout, "1 x 2", FlattenXaml("""<Grid ColumnDefinitions="*,*" />"""), null, true, null, true, false, null, default, false, false, false, false, false, true, false, null, true, [new("RowDefinitions")], true),
		CreateToolboxItem<Grid>(appFeatures, ToolboxCategory.Layout, "2 x 2", FlattenXaml("""<Grid RowDefinitions="*,*" ColumnDefinitions="*,*" />"""), null, true, null, true, false, null, default, false, false, false, false, false, true, false, null, true, null, true),
		#endregion
		ToolboxItem.FromType<RelativePanel>(ToolboxCategory.Layout, isNonVisual: true),
		#region Stack Panel
		ToolboxItem.FromType<StackPanel>(ToolboxCategory.Layout, "Vertical", null, null, true, null, false, true, true, null, default, null, true, [new("Orientation")], true),
		CreateToolboxItem<StackPanel>(appFeatures, ToolboxCategory.Layout, "Horizontal", """<StackPanel Orientation="Horizontal" />""", null, true, null, true, false, null, default, false, false, false, false, false, true, false, null, true, null, true),
		#endregion
		ToolboxItem.FromType<VariableSizedWrapGrid>(ToolboxCategory.Layout, isNonVisual: true),
		ToolboxItem.FromType<Viewbox>(ToolboxCategory.Layout, isNonVisual: true),
		CreateToolboxItem<StackPanel>(appFeatures, ToolboxCategory.Layout, "Responsive Layout", FlattenXaml("""
			<Grid RowDefinitions="*,*" ColumnDefinitions="*,*" >
				<Grid Grid.RowSpan="{utu:Responsive Narrow=1, Wide=2}"
					  Grid.ColumnSpan="{utu:Responsive Narrow=2, Wide=1}">
					<TextBlock VerticalAlignment="Center" HorizontalAlignment="Center" d:Text="Section 1" />
				</Grid>
				<Grid Grid.RowSpan="{utu:Responsive Narrow=1, Wide=2}"
					  Grid.ColumnSpan="{utu:Responsive Narrow=2, Wide=1}"
					  Grid.Row="{utu:Responsive Narrow=1, Wide=0}"
					  Grid.Column="{utu:Responsive Narrow=0, Wide=1}">
					<TextBlock VerticalAlignment="Center" HorizontalAlignment="Center" d:Text="Section 2" />
				</Grid>
			</Grid>
			"""), null, false, null, false, false, null, ToolboxTab.Samples, false, false, false, true)
	];
}
