using Microsoft.UI.Xaml.Controls;
using Uno.UI.HotDesign.Client.AssemblyProviders;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Uno.UI.HotDesign.Metadata;
using Uno.UI.HotDesign.Models;
using Xunit;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>The toolbox's list for the app (this assembly), through the cached logic that the designer's message handler answers with.</summary>
public class ToolboxTests
{
	/// <summary>
	/// The categories that only the templates preview feature fills; none of them may appear while
	/// the feature is off.
	/// </summary>
	private static readonly ToolboxCategory[] _templateCategories =
		[ToolboxCategory.Pages, ToolboxCategory.Templates, ToolboxCategory.ResponsiveControls, ToolboxCategory.Custom_Controls];

	[Fact]
	public void The_toolbox_lists_the_WinUI_controls_and_the_apps_own_and_template_items_only_with_the_preview_feature()
	{
		// As the designer's start builds them: the app's features from its assemblies, and the toolbox logic on them.
		var features = new AppFeaturesManager(ExternalAssembliesProvider.Default, LocalAssembliesProvider.Default);
		// Built as the designer builds it, so the caching below is the caching the message handler
		// relies on.
		var toolbox = ToolboxItemsLogic.CreateCachedLogic(features);

		var items = toolbox.ToolboxItems();

		// The WinUI controls, with their default XAML.
		Assert.Equal("""<Button d:Content="Button" />""", Assert.Single(items, i => i.TypeName == "Button" && i.Category == ToolboxCategory.Common).Xaml);
		Assert.Equal("""<TextBlock d:Text="TextBlock" />""", Assert.Single(items, i => i.TypeName == "TextBlock" && i.Category == ToolboxCategory.Common).Xaml);
		var grid = Assert.Single(items, i => i.TypeName == "Grid" && i.Category == ToolboxCategory.Layout);
		Assert.Equal(("Default (1 x 1)", "<Grid />"), (grid.DisplayName, grid.Xaml));

		// The app's own control, in its XAML namespace; not the one marked to be ignored, nor any of the framework's.
		var gauge = Assert.Single(items, i => i.TypeName == nameof(ToolboxGauge));
		Assert.Equal((ToolboxCategory.Local, "<ctrl:ToolboxGauge />"), (gauge.Category, gauge.Xaml));
		Assert.Equal("using:Uno.UI.HotDesign.Client.Tests", gauge.XamlNamespaces!["ctrl"]);
		Assert.DoesNotContain(items, i => i.TypeName == nameof(IgnoredGauge));
		// Every local or custom control item must come from this test assembly, so no framework
		// type lands in those categories.
		Assert.All(items.Where(i => i.Category is ToolboxCategory.Local or ToolboxCategory.CustomControls), i => Assert.Contains(typeof(ToolboxTests).Assembly.GetName().Name!, i.FullyQualifiedTypeName));

		// The app declares the stories preview feature only: no template, page or section item.
		Assert.False(features.Current.ToolboxTemplates);
		Assert.DoesNotContain(items, i => _templateCategories.Contains(i.Category));

		// Sorted by category, then by name within a category.
		Assert.Equal(items.Select(i => i.Category).Order(), items.Select(i => i.Category));
		// Grouping entries are left out; the name order is checked on the other Common items only.
		var common = items.Where(i => i.Category == ToolboxCategory.Common && !i.IsGrouping).Select(i => i.DisplayName).ToList();
		Assert.Equal(common.Order(), common);

		// The list is kept until the shadow DOM reloads (the handler then resets it): turned on, the preview feature shows after the reset.
		features.ToolboxTemplates = true;
		// The cached list comes back as the same instance even after the feature changes, so
		// setting the flag alone must not add templates; only ResetToolboxItems rebuilds the list.
		Assert.Same(items, toolbox.ToolboxItems());
		toolbox.ResetToolboxItems();
		var withTemplates = toolbox.ToolboxItems();

		var page = Assert.Single(withTemplates, i => i.Category == ToolboxCategory.Pages && i.DisplayName == "Application Settings");
		Assert.True(page.IsTemplate);
		Assert.StartsWith("<Page>", page.Xaml);
		Assert.Equal("using:Uno.Toolkit.UI", page.XamlNamespaces!["utu"]);
		// The 2 x 2 Grid layout is a template item, so it appears only after the reset, next to
		// the Default (1 x 1) entry.
		Assert.Contains(withTemplates, i => i.Category == ToolboxCategory.Layout && i.DisplayName == "2 x 2");
		// The app's own control stays listed alongside the template items.
		Assert.Contains(withTemplates, i => i.TypeName == nameof(ToolboxGauge));
	}
}

/// <summary>A control of the app, for the toolbox.</summary>
public sealed class ToolboxGauge : Control
{
}

/// <summary>A control of the app kept out of the toolbox.</summary>
[IgnoreToolbox]
public sealed class IgnoredGauge : Control
{
}
