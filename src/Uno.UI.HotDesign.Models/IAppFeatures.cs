using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Models;

/// <summary>What the app offers to the designer: the Uno libraries it references, the licence status and the preview features.</summary>
internal interface IAppFeatures
{
	HotDesignStatus Status { get; }
	bool Toolkit { get; }
	bool Material { get; }
	bool UnoThemes { get; }
	bool Navigation { get; }
	bool Reactive { get; }
	bool Lottie { get; }
	bool IsResponsiveExtensionsAvailable { get; }
	string AppInstanceId { get; }
	bool ToolboxTemplates { get; }
	bool HotDesignStories { get; }
	bool AIXamlGeneration { get; }
	bool DefaultShowToolingInApp { get; }
	string StoriesFolder { get; }
	string UnoSdkVersion { get; }
	string? TargetFramework { get; }
	string? LicenseToken { get; }
}
