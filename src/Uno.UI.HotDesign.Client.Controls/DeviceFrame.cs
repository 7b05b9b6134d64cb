namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The frame of the simulated device around the designed app; its look comes from its default style.</summary>
public partial class DeviceFrame : ContentControl
{
	public DeviceFrame() => DefaultStyleKey = typeof(DeviceFrame);
}
