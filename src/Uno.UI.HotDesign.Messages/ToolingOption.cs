namespace Uno.UI.HotDesign.Messages;

/// <summary>Where the design tools are shown: nowhere, in the app (Tooling) or in the external IDE tooling (Code).</summary>
internal enum ToolingOption
{
	None,
	InApp,
	External,
	Off,
	Tooling = InApp,
	Code = External,
}
