// Generated-code support: the resources entry point of the Hot Design library Uno.UI.HotDesign.PropertyGrid, which the generated theme initializes.
// Its views are written in their plainest form here, with no theme of their own, so there is nothing to register.
namespace Uno.UI.HotDesign.PropertyGrid;

public static class GlobalStaticResources
{
	public static void Initialize()
	{
	}

	public static void RegisterDefaultStyles()
	{
	}

	public static void RegisterResourceDictionariesBySource()
	{
	}
}
