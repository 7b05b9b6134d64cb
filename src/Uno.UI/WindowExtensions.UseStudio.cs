using Microsoft.UI.Xaml;
using Uno.UI.RemoteControl;

namespace Uno.UI;

public static partial class WindowExtensions
{
	/// <summary>
	/// Enables Hot Design in the app: once <paramref name="window"/> is activated, the Hot Design entry shows in its diagnostics overlay.
	/// </summary>
	/// <param name="enableRemote">Connects the app to the dev server.</param>
	/// <param name="launchHotDesignOnStart">Whether Hot Design launches on start (null: as the saved settings say); the environment
	/// variable UNO_HOTDESIGN_LAUNCH, then the assembly metadata UnoHotDesignLaunch, override it.</param>
	public static void UseStudio(this Window window, bool enableRemote = true, bool? launchHotDesignOnStart = null)
	{
		_launchHotDesignOnStart = GetEffectiveLaunchHotDesignOnStart(launchHotDesignOnStart);

		// The client is initialized at most once; a client that already exists is kept.
		if (enableRemote && RemoteControlClient.Instance is null)
		{
			RemoteControlClient.Initialize(Application.Current?.GetType() ?? window.GetType());
		}

		// Removing the handler first means only one handler is attached when UseStudio runs twice
		// on the same window.
		window.Activated -= Window_Activated;
		window.Activated += Window_Activated;
	}
}
