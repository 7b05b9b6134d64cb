[assembly: System.Reflection.Metadata.MetadataUpdateHandler(typeof(Uno.UI.HotDesign.Client.HotReloadUpdateHandler))]

namespace Uno.UI.HotDesign.Client;

/// <summary>
/// Told by .NET hot reload of the types it updated: they are kept until the app updater reloads the UI built from them.
/// While the designer runs, hot reload does not update the UI (UI updates are paused): the app updater reloads it then.
/// </summary>
internal static class HotReloadUpdateHandler
{
	public static IAppUpdater? AppUpdater { get; set; }

	public static List<Type> UpdatedTypes { get; } = new();

	internal static void UpdateApplication(Type[]? updatedTypes)
	{
		UpdatedTypes.AddRange(updatedTypes ?? []);
		if (AppUpdater is { XamlUpdateService.UIUpdatesEnabled: false } appUpdater)
		{
			_ = appUpdater.ProcessAllXamlUpdateMessagesAndUpdateRunningApp();
		}
	}
}
