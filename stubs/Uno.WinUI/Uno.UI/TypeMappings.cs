// Stand-in for Uno Platform's hot-reload type mappings switch (Uno.UI.Helpers.TypeMappings), written from the calls in src/.
// While paused, the UI is not updated after a hot reload.
namespace Uno.UI.Helpers;

public static class TypeMappings
{
	public static bool IsPaused { get; private set; }

	public static void Pause() => IsPaused = true;

	public static void Resume() => IsPaused = false;
}
