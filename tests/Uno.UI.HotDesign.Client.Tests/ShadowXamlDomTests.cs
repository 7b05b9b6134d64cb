using Uno.UI.HotDesign.Client.Core.XamlProvider;
using Uno.UI.HotDesign.Client.XamlUpdates;
using Uno.UI.HotDesign.Xaml;
using Xunit;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>The shadow XAML DOM turns designer edits into the new text of the app's XAML file, changed only where the edit applies.</summary>
public class ShadowXamlDomTests
{
	// Pages/ShadowPage.xaml: a Grid (line 4) holding two TextBlocks (lines 5 and 6).
	private readonly string _path = typeof(ShadowXamlDomTests).Assembly.GetManifestResourceNames().Single(n => n.EndsWith("ShadowPage.xaml", StringComparison.Ordinal));
	/// <summary>
	/// xUnit creates a new instance of the class for each test, so every test starts from its own
	/// DOM and one test's edits never reach another.
	/// </summary>
	private readonly ShadowXamlDom _dom = new(new InMemoryXamlActions(new ShadowIdsAnnotatedXamlProvider(XamlProviderFactory.CreateFromEmbeddedSources())));

	private string Id(int line, int column) => XamlFileLocationHelper.FormatFileLocation(_path, line, column);

	private string FileText => string.Join("\n", _dom.GetFileContents(_path));

	/// <summary>
	/// The whole file after the edit must equal the text before it with oldPart replaced. Replace
	/// changes every occurrence, so oldPart has to occur only once for the check to pin the edit to
	/// one place.
	/// </summary>
	private void AssertChange(XamlChange change, string oldPart, string newPart)
	{
		var before = FileText;
		Assert.True(_dom.TryMakeChanges(change, out var error), error);
		Assert.Equal(before.Replace(oldPart, newPart, StringComparison.Ordinal), FileText);
	}

	[Fact]
	public void Edits_change_the_page_text_only_where_they_apply()
	{
		using var stream = typeof(ShadowXamlDomTests).Assembly.GetManifestResourceStream(_path)!;
		var original = new StreamReader(stream).ReadToEnd();
		// The expected fragments use the resource's own line ending, so they match however the
		// file's line endings were stored.
		var nl = original.Contains("\r\n", StringComparison.Ordinal) ? "\r\n" : "\n";
		Assert.Equal(original, FileText);

		// (a) set Text on the second TextBlock
		AssertChange(XamlChange.SetProperty(Id(6, 4), "Text", "Hello", null, PropertyType.Normal), "Text=\"Second\"", "Text=\"Hello\"");

		// (b) add a Button to the Grid, with a shadow id as the designer gives it to a new element
		var buttonId = ShadowDomHelper.FormatShadowDetails(_path, ShadowDomHelper.CreateNewId());
		// The Sxid value is the shadow id. Change (d) finds the Button by buttonId through it.
		var button = new ShadowXamlModifier("<Button Content=\"Go\" />").SetPropertyValue("Sxid", buttonId);
		AssertChange(XamlChange.AddXaml(Id(4, 3), button, null), $"Hello\" />{nl}\t</Grid>", $"Hello\" />{nl}\t\t<Button Content=\"Go\" />{nl}\t</Grid>");

		// (c) delete the first TextBlock
		AssertChange(new XamlChange(Id(5, 4), UpdateSourceAction.DeleteElement), $"\t\t<TextBlock Text=\"First\" />{nl}", "");

		// (d) move the Button before the TextBlock
		AssertChange(
			new XamlChange(buttonId, UpdateSourceAction.MoveChild) { NewIndex = "0" },
			$"\t\t<TextBlock Text=\"Hello\" />{nl}\t\t<Button Content=\"Go\" />{nl}",
			$"\t\t<Button Content=\"Go\" />{nl}\t\t<TextBlock Text=\"Hello\" />{nl}");
	}

	[Fact]
	public void A_change_to_an_element_that_is_not_in_the_file_fails_and_changes_nothing()
	{
		var before = FileText;

		Assert.False(_dom.TryMakeChanges(XamlChange.SetProperty(Id(42, 1), "Text", "Hello", null, PropertyType.Normal), out var error));

		Assert.Contains(Id(42, 1), error);
		Assert.Equal(before, FileText);
	}
}
