[assembly: System.Reflection.Metadata.MetadataUpdateHandler(typeof(Uno.UI.HotDesign.Client.HotReloadUpdateHandler))]

namespace Uno.UI.HotDesign.Client;

/// <summary>
/// Told by .NET hot reload of the types it updated: they are kept until the app updater reloads the UI built from them
/// (while the designer runs, the UI is not updated on each hot reload).
/// </summary>
internal static class HotReloadUpdateHandler
{
	public static IAppUpdater? AppUpdater { get; set; }

	public static List<Type> UpdatedTypes { get; } = new();

	internal static void UpdateApplication(Type[]? updatedTypes) => UpdatedTypes.AddRange(updatedTypes ?? []);
}
