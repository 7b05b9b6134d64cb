using CommunityToolkit.Mvvm.ComponentModel;

namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The frame of the simulated device around the designed app: whether it shows and which form factor it has.</summary>
[Microsoft.UI.Xaml.Data.Bindable]
internal sealed partial class DeviceFrameViewModel : ObservableObject
{
	[ObservableProperty]
	private bool _isDeviceBorderVisible;

	[ObservableProperty]
	private FormFactor _formFactor;
}
