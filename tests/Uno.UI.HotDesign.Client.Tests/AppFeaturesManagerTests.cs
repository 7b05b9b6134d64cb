/*
 * Checks that AppFeaturesManager turns on only the preview features this test assembly declares,
 * passing the same assembly provider as both of its arguments.
 */
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.HotDesign.Client.ToolboxItemProviders;
using Xunit;

namespace Uno.UI.HotDesign.Client.Tests;

public class AppFeaturesManagerTests
{
	[Fact]
	public void A_preview_feature_declared_by_the_app_is_on_and_the_others_stay_off()
	{
		// This assembly, as the app, declares [assembly: PreviewFeature(PreviewFeature.HotDesignStories)] (AssemblyInfo.cs).
		var app = new LocalAssembliesProvider(typeof(AppFeaturesManagerTests).Assembly);

		var features = new AppFeaturesManager(app, app).Current;

		Assert.True(features.HotDesignStories);
		// ToolboxTemplates is not declared by the assembly, so it stays off.
		Assert.False(features.ToolboxTemplates);
	}
}
