// Generated-code support: the XAML part of HotDesignIntro (HotDesignIntro.xaml, embedded), loaded the way WinUI's generated
// InitializeComponent does; its named elements are set into these fields.
namespace Uno.UI.HotDesign.Client.Controls;

internal sealed partial class HotDesignIntro
{
	/// <summary>
	/// Filled from the XAML part's named elements by LoadComponent. They stay null until
	/// InitializeComponent has run, which is why they are nullable.
	/// </summary>
	private VisualStateGroup? HotDesignStatusStates;
	private VisualState? OkState;
	private VisualState? SignedOutState;
	private VisualState? UnlicensedState;
	private VisualState? DisabledState;
	private Uno.UI.HotDesign.Controls.ShadowControl? IntroPromptRoot;
	private FlipView? UpsellFlipView;
	private Grid? NoLicenseGrid;
	private TextBlock? NoLicenseTextBlock;
	private PipsPager? pipsPager;
	private Button? ExitHotDesignButton;
	private Button? ActionButton;
	private Button? RequestLicenseButton;

	/// <summary>
	/// The URI must match where the embedded XAML part sits, or loading fails.
	/// </summary>
	private void InitializeComponent()
		=> Application.LoadComponent(this, new Uri("ms-appx:///Uno.UI.HotDesign.Client/Uno.UI.HotDesign.Client.Controls/HotDesignIntro.xaml"));
}
