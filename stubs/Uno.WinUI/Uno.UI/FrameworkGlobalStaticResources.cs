// Stand-in for the resources entry points (GlobalStaticResources) that Uno's XAML generator emits in the framework libraries the generated theme initializes.
// The stand-in libraries have no theme dictionaries of their own, so there is nothing to register.
namespace SkiaSharp.Views.Windows
{
	/// <summary>
	/// All these methods have empty bodies here, unlike the generated classes in the real
	/// libraries, which register those libraries' default styles and resource dictionaries.
	/// </summary>
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.AI.XamlGeneration.Contracts
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.Themes.WinUI
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.Toolkit.UI
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.UI
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.UI.Lottie
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.UI.RemoteControl
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}

namespace Uno.UI.Toolkit
{
	public static class GlobalStaticResources
	{
		public static void Initialize() { }
		public static void RegisterDefaultStyles() { }
		public static void RegisterResourceDictionariesBySource() { }
	}
}
