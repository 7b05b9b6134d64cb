using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Uno.Diagnostics.UI;

namespace Uno.UI.HotDesign.Client.HotReload;

internal static class DiagnosticsOverlayHelper
{
	/// <summary>The style Hot Design gives Uno's diagnostics overlay: the user can drag it around (it keeps its own template).</summary>
	public static Style GetDefaultStyle()
	{
		var style = new Style(typeof(DiagnosticsOverlay));
		style.Setters.Add(new Setter(UIElement.ManipulationModeProperty, ManipulationModes.TranslateX | ManipulationModes.TranslateY));
		return style;
	}
}
