// Generated-code support for Themes/Generic.xaml: the parse context of the generated resources as global::GlobalStaticResources names it.
internal static class GlobalStaticResources
{
	internal static class ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7
	{
		internal static Uno.UI.Xaml.XamlParseContext GetParseContext()
			=> Uno.UI.HotDesign.Client.GlobalStaticResources.ResourceDictionarySingleton__Generic_ee410d91c59ff6c58a12493b1bff17e7.GetParseContext();
	}
}
