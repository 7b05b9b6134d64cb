using System;

namespace Uno.UI.HotDesign.Client.Logic.AppFeatures;

/// <summary>
/// Overrides the default for whether the application should show it's own tooling UI
/// The default behavior will hide tooling UI in Android and iOS, maximize HD's re-use of existing app windowing,
/// but for e.g. WASM, it's clunky in a browser, so we want HD to show in it's own windows.
/// </summary>
[AttributeUsage(System.AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
public sealed class ToolingOverrideAttribute : Attribute
{
	/// <summary>
	/// Pass true to show tooling UI inside the app and false to hide it; the value cannot change
	/// after construction.
	/// </summary>
	public ToolingOverrideAttribute(bool showToolsInApp)
	{
		ShowToolsInApp = showToolsInApp;
	}

	public bool ShowToolsInApp { get; }
};
