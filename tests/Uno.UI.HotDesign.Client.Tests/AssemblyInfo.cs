using System.Reflection;
using System.Runtime.CompilerServices;
using Uno.UI.HotDesign.Client.Logic.AppFeatures;
using Uno.UI.RemoteControl;
using Xunit;

// The tests share one UI thread and one dev server: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// What an app's build declares, for the tests that start Hot Design as an app does: the app's target framework for the dev
// server (Name=base64(value), here net10.0), and a preview feature it turns on.
[assembly: ProjectConfiguration("TargetFramework=bmV0MTAuMA==")]
[assembly: PreviewFeature(PreviewFeature.HotDesignStories)]

namespace Uno.UI.HotDesign.Client.Tests;

internal static class TestApp
{
	/// <summary>This assembly is the app, from the start: Hot Design reads the app's assemblies once (e.g. for the toolbox).</summary>
	[ModuleInitializer]
	internal static void IsTheEntryAssembly() => Assembly.SetEntryAssembly(typeof(TestApp).Assembly);
}
