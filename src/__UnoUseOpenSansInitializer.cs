/*
 * Makes the bundled Open Sans font the default text font when this module loads.
 */
using System.Runtime.CompilerServices;
using Uno.UI;

internal static class __UnoUseOpenSansInitializer
{
	[ModuleInitializer]
	internal static void Initialize()
	{
		FeatureConfiguration.Font.DefaultTextFontFamily = "ms-appx:///Uno.Fonts.OpenSans/Fonts/OpenSans.ttf";
	}
}
