/*
 * Holds the features found for the app and implements IAppFeatures. Each interface member maps to
 * a positional property of the same name, except IsResponsiveExtensionsAvailable, which comes from
 * Toolkit, and DefaultShowToolingInApp, which comes from ShowToolingInApp.
 */
using Uno.UI.HotDesign.Messages;

namespace Uno.UI.HotDesign.Models;

/// <summary>
/// Default passes all eighteen values by position, so adding or reordering a parameter means
/// changing Default as well.
/// </summary>
internal sealed record ApplicationFeatures(
	HotDesignStatus Status,
	bool Toolkit,
	bool Material,
	bool UnoThemes,
	bool Navigation,
	bool Reactive,
	bool Lottie,
	bool RemoteControl,
	string ServerProcessorPath,
	string AppInstanceId,
	bool ToolboxTemplates,
	bool HotDesignStories,
	bool AIXamlGeneration,
	bool ShowToolingInApp,
	string StoriesFolder,
	string UnoSdkVersion,
	string? TargetFramework,
	string? LicenseToken) : IAppFeatures
{
	/// <summary>The features known without looking at the app: none.</summary>
	public static ApplicationFeatures Default { get; } = new(
		HotDesignStatus.Initializing, false, false, false, false, false, false, false,
		string.Empty, string.Empty, false, false, false, false, string.Empty, string.Empty, null, null);

	/// <summary>The Responsive markup extension comes with the Uno Toolkit.</summary>
	public bool IsResponsiveExtensionsAvailable => Toolkit;

	/// <summary>
	/// Exposes ShowToolingInApp under the name IAppFeatures uses.
	/// </summary>
	public bool DefaultShowToolingInApp => ShowToolingInApp;
}
