// Generated-code support (own): the named parts of the shell template whose visual states
// Uno.UI.HotDesign.Client/Themes/HotDesignControlTemplate.VisualStates.cs sets up; whoever builds the template sets them.
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace Uno.UI.HotDesign.Client.Themes;

internal sealed partial class HotDesignControlTemplate
{
	/// <summary>
	/// These parts have internal setters, so any code in the assembly can assign them. Each is null
	/// until assigned, and readers need a null check.
	/// </summary>
	internal FrameworkElement? InterstitialOverlay { get; set; }
	internal ProgressRing? InterstitialProgressRing { get; set; }
	internal TextBlock? InterstitialMessage { get; set; }
	internal FrameworkElement? HotDesignIntroHost { get; set; }
	internal FrameworkElement? HotDesignIntroOverlay { get; set; }
	internal FrameworkElement? NotificationBox { get; set; }
	internal TranslateTransform? NotificationBoxTranslateTransform { get; set; }
	internal FrameworkElement? AppModeTabBarGrid { get; set; }

	/// <summary>
	/// Unlike the parts above, the visual states and their groups have private setters, so only
	/// this partial class assigns them; they stay null until it does.
	/// </summary>
	internal VisualState? InterstitialOverlayHidden { get; private set; }
	internal VisualState? InterstitialOverlayVisible { get; private set; }
	internal VisualStateGroup? InterstitialOverlayStates { get; private set; }
	internal VisualState? HotDesignIntroHiddenState { get; private set; }
	internal VisualState? HotDesignIntroVisibleState { get; private set; }
	internal VisualStateGroup? HotDesignIntroStates { get; private set; }
	internal VisualState? NotificationHidden { get; private set; }
	internal VisualState? NotificationVisible { get; private set; }
	internal VisualStateGroup? NotificationStates { get; private set; }
	internal VisualState? DefaultInterstitialMessageState { get; private set; }
	internal VisualState? UndoInterstitialMessageState { get; private set; }
	internal VisualState? RedoInterstitialMessageState { get; private set; }
	internal VisualStateGroup? InterstitialMessageStates { get; private set; }
	internal VisualState? StoriesEnabledState { get; private set; }
}
