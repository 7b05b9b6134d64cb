using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>
/// The example's MainPage as the app builds it from its XAML source (as Application.LoadComponent loads a source embedded under its full
/// path: each element gets its shadow id "path#line:column"), that source being a copy of the example's file, which the dev server may write.
/// </summary>
internal sealed class ExampleMainPage : Page
{
	public ExampleMainPage() => XamlReader.LoadInto(this, XamlReader.AddShadowIds(Original, FilePath));

	public static string Original { get; } = ReadExample();

	/// <summary>The page's XAML file.</summary>
	public static string FilePath { get; private set; } = "";

	/// <summary>A new copy of the page's file, the app showing the page, and the designer launched on it (its shadow XAML DOM reading that file).</summary>
	public static async Task<(DesignerSession session, ExampleMainPage page)> Launch()
	{
		FilePath = Path.Combine(Directory.CreateTempSubdirectory("ExampleMainPage").FullName, "MainPage.xaml");
		File.WriteAllText(FilePath, Original);
		var page = await OnUi(() => Task.FromResult(new ExampleMainPage()));
		var session = await DesignerSession.Launch(page);
		await OnUi(() => ((AppUpdater)session.Host.AppUpdater).TrackXamlFileContents(FilePath, Original.Split('\n')));
		return (session, page);
	}

	/// <summary>The text of the file once the dev server has written <paramref name="expected"/> to it (or what it holds at the timeout).</summary>
	public static async Task<string> FileText(string expected)
	{
		var end = DateTime.UtcNow + DesignerSession.Timeout;
		string text;
		while ((text = File.ReadAllText(FilePath)) != expected && DateTime.UtcNow < end)
		{
			await Task.Delay(20);
		}
		return text;
	}

	private static string ReadExample()
	{
		using var stream = typeof(ExampleMainPage).Assembly.GetManifestResourceStream("SampleApp/MainPage.xaml")!;
		return new StreamReader(stream).ReadToEnd();
	}
}
