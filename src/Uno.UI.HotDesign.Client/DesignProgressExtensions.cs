/*
 * Turns a design progress report into a short status line by matching its stage to fixed display
 * text.
 */
using Uno.AI.XamlGeneration.Contracts;

namespace Uno.UI.HotDesign.Client;

public static class DesignProgressExtensions
{
	public static string GetStageMessage(this DesignProgress progress)
	{
		// Some stages share text: ReviewChanges shows "Generating...", ReviewDone shows "Done...",
		// and any unlisted stage shows "Unknown...".
		return progress.Stage switch
		{
			DesignStage.Planning => "Planning...",
			DesignStage.DesignDone => "Design Done...",
			DesignStage.GenerationBegin => "Generating...",
			DesignStage.Done => "Done...",
			DesignStage.NoXaml => "No XAML provided...",
			DesignStage.ReviewChanges => "Generating...",
			DesignStage.NoChange => "Done (no changes)...",
			DesignStage.ReviewDone => "Done...",
			_ => "Unknown...",
		};
	}
}
