/*
 * A page whose constructor loads its layout from the app package's MainPage.xaml.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace SampleApp;

public sealed class MainPage : Page
{
	public MainPage() => InitializeComponent();

	private void InitializeComponent() => Application.LoadComponent(this, new Uri("ms-appx:///MainPage.xaml"));
}
