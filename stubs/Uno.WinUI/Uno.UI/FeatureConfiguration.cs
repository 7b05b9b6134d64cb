// Stand-in for Uno Platform's runtime switches (Uno.UI.FeatureConfiguration), written from the calls in src/.
namespace Uno.UI;

public static class FeatureConfiguration
{
	public static class ToolTip
	{
		/// <summary>Milliseconds before a tooltip opens.</summary>
		public static int ShowDelay { get; set; } = 1000;

		/// <summary>Milliseconds a tooltip stays open.</summary>
		public static int ShowDuration { get; set; } = 5000;
	}

	public static class Font
	{
		public static string DefaultTextFontFamily { get; set; } = "";
	}
}
