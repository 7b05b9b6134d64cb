namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>The toolkit's zoom control with the look of the designer (its default style in the theme).</summary>
public partial class ZoomContentControl : Uno.Toolkit.UI.ZoomContentControl
{
	public ZoomContentControl() => DefaultStyleKey = typeof(ZoomContentControl);
}
