// Generated-code support: the XAML part of StoryIntro (StoryIntro.xaml, embedded), loaded the way WinUI's generated InitializeComponent does.
namespace Uno.UI.HotDesign.Client.Controls;

public sealed partial class StoryIntro
{
	/// <summary>
	/// The URI must match where the embedded XAML part sits, or loading fails.
	/// </summary>
	private void InitializeComponent()
		=> Application.LoadComponent(this, new Uri("ms-appx:///Uno.UI.HotDesign.Client/Uno.UI.HotDesign.Client.Controls/StoryIntro.xaml"));
}
