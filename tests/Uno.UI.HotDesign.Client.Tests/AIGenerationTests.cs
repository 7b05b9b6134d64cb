using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Uno.UI.HotDesign.Client.Logic.DevServer;
using Uno.UI.HotDesign.Messages;
using Uno.UI.HotDesign.Models;
using Xunit;
using static Uno.UI.HotDesign.Client.Tests.DesignerSession;

namespace Uno.UI.HotDesign.Client.Tests;

/// <summary>
/// The agent's XAML generation, asked through the designer's messages as its chat panel asks them, on the example's MainPage:
/// HotDesignClientMessageHandler, HotDesignClientHost, AppUpdater, AIService and the Uno AI generation (its stand-in).
/// </summary>
public sealed class AIGenerationTests
{
	private const string Prompt = "Add a title";
	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets its own temporary folder and
	/// page file.
	/// </summary>
	private readonly string _path = Path.Combine(Directory.CreateTempSubdirectory("AIGenerationTests").FullName, "MainPage.xaml");
	/// <summary>
	/// The tool registers for the response, progress and context-option messages that the
	/// assertions read. It receives nothing until its first Send registers it.
	/// </summary>
	private readonly TestTool _tool = new(nameof(GenerateXamlResponseMessage), nameof(GenerateXamlProgressMessage), nameof(ContextOptionChangedMessage));

	[Fact]
	public async Task Without_a_licence_token_a_generation_request_gets_the_licence_error_and_nothing_is_generated()
	{
		await using var session = await StartDesigner();

		// The session is still unlicensed here, because StartDesigner waited for the refused
		// licence check.
		var response = await Generate(session, Guid.NewGuid());

		Assert.Equal("Invalid or missing license token", response.Error);
		Assert.Null(response.GenerationThreadId);
		Assert.Null(response.ProposedXamlContent);
		await session.WaitFor(() => _tool.Received.OfType<ContextOptionChangedMessage>().Any());
		Assert.Equal(0, _tool.Received.OfType<ContextOptionChangedMessage>().Last().XamlGeneratorCost);
		// The refused request leaves the file exactly as StartDesigner wrote it.
		Assert.Equal(ExampleMainPage, File.ReadAllText(_path));
	}

	[Fact]
	public async Task Behind_the_licence_a_prompt_generates_XAML_with_progress_that_is_previewed_then_inserted_into_the_page_and_its_file()
	{
		await using var session = await StartDesigner();
		var page = (Page)session.AppContent;
		// The licence token, as the dev server of a licensed developer hands it to the app features.
		session.Features.LicenseToken = $"licence-{Guid.NewGuid()}";

		// A generation cancelled before the service runs it gives nothing.
		var canceledId = Guid.NewGuid();
		// Both messages are sent in the same UI-thread turn, so the cancel is queued before the
		// request gets a turn to run.
		await OnUi(() =>
		{
			_tool.Send(new GenerateXamlRequestMessage(Options, canceledId));
			_tool.Send(new CancelGenerateXamlMessage());
		});
		// Response uses Single, so a second reply to the same id would fail the test.
		var canceled = await Response(session, canceledId);
		Assert.True(canceled.Canceled);
		Assert.Null(canceled.ProposedXamlContent);

		// The prompt gives XAML (the page with a TextBlock of the prompt), reports its progress and counts one credit.
		var requestId = Guid.NewGuid();
		var response = await Generate(session, requestId);
		Assert.Null(response.Error);
		Assert.Contains($"<TextBlock Text=\"{Prompt}\" />", response.ProposedXamlContent);
		Assert.Equal(1, response.CreditUsed);
		// Progress messages may still arrive after the response. The test waits for the last step
		// before comparing the whole list.
		await session.WaitFor(() => Progress(requestId).Contains("Done..."));
		Assert.Equal(["Initializing...", "Planning...", "Design Done...", "Done..."], Progress(requestId));
		Assert.Equal(1, _tool.Received.OfType<ContextOptionChangedMessage>().Last().XamlGeneratorCost);

		// Previewed on the design surface.
		var threadId = response.GenerationThreadId!.Value;
		await OnUi(() => _tool.Send(new PreviewGeneratedXamlMessage(threadId, response.ProposedXamlContent, requestId)));
		// The host's first visual child holds the named preview part.
		var previewContent = await OnUi(() => Task.FromResult((Border)((FrameworkElement)VisualTreeHelper.GetChild(session.Host, 0)).FindName("PART_PreviewContent")!));
		// The preview page loads after the message is handled, so the test waits for it.
		await session.WaitFor(() => previewContent.Child is Page);
		var preview = (Page)previewContent.Child;
		Assert.Equal(Prompt, ((Grid)preview.Content).Children.OfType<TextBlock>().Last().Text);

		// Inserted into the page once the user confirms: the live page and its file gain the TextBlock, the preview goes.
		await OnUi(() => _tool.Send(new InsertGeneratedXamlMessage(response.ProposedXamlContent!)));
		// Inserting asks for confirmation first. Without Confirm, neither the page nor the file
		// changes.
		await session.Confirm();

		// The TextBlock goes after the StackPanel's closing tag, as the root Grid's last child, at
		// the Grid's two-tab indent.
		var expected = ExampleMainPage.Replace("\t\t</StackPanel>\n", $"\t\t</StackPanel>\n\t\t<TextBlock Text=\"{Prompt}\" />\n");
		Assert.Equal(expected, await FileText(_path, expected));
		await OnUi(() =>
		{
			var grid = (Grid)page.Content;
			Assert.Equal([typeof(StackPanel), typeof(TextBlock)], grid.Children.Select(c => c.GetType()));
			Assert.Equal(Prompt, ((TextBlock)grid.Children[1]).Text);
			Assert.Null(previewContent.Child);
		});
	}

	[Fact]
	public async Task A_preview_of_generated_XAML_that_is_not_valid_is_answered_with_an_error()
	{
		await using var session = await StartDesigner();
		var requestId = Guid.NewGuid();

		// The TextBlock element is never closed.
		await OnUi(() => _tool.Send(new PreviewGeneratedXamlMessage(Guid.NewGuid(), "<Grid><TextBlock></Grid>", requestId)));

		// Only one progress message is expected. The test waits for the first one, then asserts
		// the exact list.
		await session.WaitFor(() => Progress(requestId).Length > 0);
		Assert.Equal(["Can't preview element. The generated xaml is not valid."], Progress(requestId));

		// Cut off right after the slash of a self-closing tag, as a generation stopped while writing it.
		var cutOffId = Guid.NewGuid();
		// A different request id keeps this answer apart from the first one.
		await OnUi(() => _tool.Send(new PreviewGeneratedXamlMessage(Guid.NewGuid(), "<Grid><TextBlock /", cutOffId)));

		await session.WaitFor(() => Progress(cutOffId).Length > 0);
		Assert.Equal(["Can't preview element. The generated xaml is not valid."], Progress(cutOffId));
	}

	private static XamlGenerationOptions Options => XamlGenerationOptions.Empty with { UserPrompt = Prompt, ExistingXaml = true };

	private async Task<GenerateXamlResponseMessage> Generate(DesignerSession session, Guid requestId)
	{
		await OnUi(() => _tool.Send(new GenerateXamlRequestMessage(Options, requestId)));
		return await Response(session, requestId);
	}

	private async Task<GenerateXamlResponseMessage> Response(DesignerSession session, Guid requestId)
	{
		await session.WaitFor(() => _tool.Received.OfType<GenerateXamlResponseMessage>().Any(r => r.GenerationRequestId == requestId));
		// One response per request id; a duplicate fails here.
		return _tool.Received.OfType<GenerateXamlResponseMessage>().Single(r => r.GenerationRequestId == requestId);
	}

	/// <summary>
	/// Messages are filtered by id, because every request in a test reports progress to the same
	/// tool. The list keeps arrival order.
	/// </summary>
	private string[] Progress(Guid requestId)
		=> [.. _tool.Received.OfType<GenerateXamlProgressMessage>().Where(p => p.GenerationRequestId == requestId).Select(p => p.Text)];

	/// <summary>The designer on the example's page; its dev-server connection asks for the licence, which the dev server refuses (no token).</summary>
	private async Task<DesignerSession> StartDesigner()
	{
		// The file is written before launch, because LaunchOnExampleMainPage reloads the page from
		// it when it exists.
		File.WriteAllText(_path, ExampleMainPage);
		var session = await LaunchOnExampleMainPage(_path);
		// The test starts only once the licence check has ended unlicensed, so a token set
		// afterwards is set on a settled state.
		await session.WaitFor(() => session.Features.Status == HotDesignStatus.Unlicensed);
		return session;
	}
}
