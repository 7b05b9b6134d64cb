using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Uno.UI.HotDesign.Client.Core.XamlProvider;
using Uno.UI.HotDesign.Client.Logic;
using Uno.UI.HotDesign.Client.Logic.Abstractions;
using Uno.UI.HotDesign.Client.Logic.DesignTimeData;
using Uno.UI.HotDesign.Client.Logic.ElementNames;
using Uno.UI.HotDesign.Client.Logic.ObjectProperties;
using Uno.UI.HotDesign.Client.Logic.PropertyProviders;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Logic.Abstractions;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Uno.UI.HotDesign.Xaml;
using Uno.UI.HotDesign.Xaml.Values;
using Xunit;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>The property grid reads the selected element's properties (value, and whether its XAML sets it) and the names of the page.</summary>
public class PropertyGridTests
{
	// Pages/PropertyGridPage.xaml: a Grid "Root" holding a Button "Go" and, in row 1, a TextBlock "Title" with Text and Margin.
	private readonly ShadowXamlDom _dom;
	private readonly Page _page;
	private readonly ObjectDetailsLogic _logic = new(new AppFeatures(), DefaultObjectDescriptor.Default, new NoTypes());

	public PropertyGridTests()
	{
		var path = typeof(PropertyGridTests).Assembly.GetManifestResourceNames().Single(n => n.EndsWith("PropertyGridPage.xaml", StringComparison.Ordinal));
		var sources = new ShadowIdsAnnotatedXamlProvider(XamlProviderFactory.CreateFromEmbeddedSources());
		_dom = new(new InMemoryXamlActions(sources));

		// The page as the designer runs it: built from its XAML, each element carrying its shadow id.
		Assert.True(sources.TryGetDocumentForPath(path, out var document));
		_page = (Page)XamlReader.Load(XamlParser.AddNamespaces(document.ToString().ReplaceSxidWithAttachedProperty(), new Dictionary<string, string>().AddShadowIdentifierNamespace()));
		new Window { Content = _page }.Activate();
	}

	[Fact]
	public void The_properties_of_a_TextBlock_give_their_values_and_whether_the_XAML_sets_them()
	{
		var textBlock = (TextBlock)_page.FindName("Title")!;

		var response = Assert.IsType<SelectedElementPropertiesResponseMessage>(
			_logic.RequestObjectDetails([ElementSelection.Create(textBlock, textBlock.ToElementIdentifier())], new XamlOfTheShadowDom(_dom), DesignTimeValueService.Default));

		PropertyDetails Property(string name) => response.Properties.Values.SelectMany(p => p).Single(p => p.Name == (PropertyName)name);
		Assert.Equal((new SinglePropertyValue("Hello"), new SinglePropertyValue("Hello")), (Property("Text").RuntimeValue, Property("Text").MarkupValue));
		Assert.Equal((new SinglePropertyValue("10,5,10,5"), new SinglePropertyValue("10,5,10,5")), (Property("Margin").RuntimeValue, Property("Margin").MarkupValue));
		Assert.True(Property("Text").Flags.HasFlag(PropertyDetailFlags.SetLocally));

		// The attached property is named after its owner (Grid), in the category its registration gives.
		var row = Property("Grid.Row");
		Assert.Equal((new SinglePropertyValue(1), new SinglePropertyValue("1")), (row.RuntimeValue, row.MarkupValue));
		Assert.Contains(row, response.Properties[StandardSection.Layout]);

		// A property that is not set gives its default value.
		Assert.Equal((new SinglePropertyValue(14.0), null, PropertyDetailFlags.None), (Property("FontSize").RuntimeValue, Property("FontSize").MarkupValue, Property("FontSize").Flags));
	}

	[Fact]
	public void The_names_of_the_page_are_listed()
	{
		var names = new NamedElementsProvider();
		names.PushRootElement(_page);

		// Asked again (each request of the tools), the answer is the same.
		Assert.Equal(["Go", "Root", "Title"], _logic.RequestElementNames(names)!.Names);
		Assert.Equal(["Go", "Root", "Title"], _logic.RequestElementNames(names)!.Names);
	}

	private sealed class AppFeatures : IAppFeaturesProvider
	{
		public IAppFeatures Current => ApplicationFeatures.Default;

		public event EventHandler? FeaturesChanged { add { } remove { } }
	}

	private sealed class NoTypes : ITypesDiscovery
	{
		public IReadOnlyList<Type> GetXamlCreatableTypes(IProperty property) => [];
	}

	/// <summary>Gives the XAML of the elements as AppUpdater does (from the shadow XAML DOM); nothing else is used here.</summary>
	private sealed class XamlOfTheShadowDom(ShadowXamlDom dom) : IAppUpdater
	{
		public IReadOnlyDictionary<PropertyName, XamlValue> GetXamlPropertiesFromElement(ElementIdentifier elementIdentifier)
		{
			var (xaml, namespaces) = GetOriginalXamlFromShadowDom(elementIdentifier);
			return ObjectDetailsLogicHelper.GetPropertiesFromXaml(xaml, namespaces);
		}

		public (string, IReadOnlyDictionary<string, string>) GetOriginalXamlFromShadowDom(ElementIdentifier elementIdentifier, bool stripShadowId = true)
		{
			var result = dom.CreateQuerier().TryGetOriginalXamlString(elementIdentifier);
			Assert.True(result.Success, result.ErrorMessage);
			return (new ShadowXamlModifier(result.Xaml).GetWithoutShadowXamlInlineAttribute(), result.XamlNamespaces);
		}

		public IXamlUpdateService XamlUpdateService => throw new NotSupportedException();
		public Task<(ChangeInfo Change, ElementIdentifierWithPath? ParentElement)> ChangeApplication(BaseRevertibleMessage message) => throw new NotSupportedException();
		public Task ProcessAllXamlUpdateMessagesAndUpdateRunningApp() => throw new NotSupportedException();
		public void RefreshTools(bool updateToolbox = true, bool updateElements = true, bool updateProperties = true, bool updateStories = false) => throw new NotSupportedException();
		public Task RemoveAnyPreviewElements() => throw new NotSupportedException();
		public void BroadcastChangeHistory() => throw new NotSupportedException();
		public Task<ChangeInfo> RevertToEntry(string? identifier = null, bool forceHotReload = false) => throw new NotSupportedException();
		public Task<ChangeInfo> RestoreToEntry(string? identifier = null) => throw new NotSupportedException();
		public bool TryGetElement(ElementIdentifier identifier, [NotNullWhen(true)] out FrameworkElement? element, FrameworkElement? alternativeRootElement = null) => throw new NotSupportedException();
		public Task<DependencyObject?> CreateFromXaml(string xaml, IReadOnlyDictionary<string, string>? namespaces = null) => throw new NotSupportedException();
		public int GetDataContextMaxIndex(FrameworkElement element, PropertyName? templateName, PropertyName? propertyName) => throw new NotSupportedException();
		public object? GetDataContext(FrameworkElement element, PropertyName? templateName, PropertyName? propertyName, int dataIndex) => throw new NotSupportedException();
		public Task AddDefaultDataTemplate(ElementIdentifier parentIdentifier, PropertyName propertyName, PropertyName selectorTemplatePropertyName, FrameworkElement alternativeRootElement) => throw new NotSupportedException();
		public Task AddStory(Type controlType, string styleKey) => throw new NotSupportedException();
		public IEnumerable<Type> GetAncestorsTypes() => throw new NotSupportedException();
		public void ClearDesignTimeValues() => throw new NotSupportedException();
		public void UpdateWithDesignTimeValues(FrameworkElement element, IDictionary<PropertyName, XamlValue>? designTimeProperties = null) => throw new NotSupportedException();
		public IDictionary<PropertyName, XamlValue> ExtractDesignTimeProperties(XamlTree xamlTree) => throw new NotSupportedException();
		public Task<double> RetrieveCreditsUsed(CancellationToken ct) => throw new NotSupportedException();
	}
}
