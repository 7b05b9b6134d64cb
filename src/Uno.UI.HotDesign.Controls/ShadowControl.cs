namespace Uno.UI.HotDesign.Controls;

/// <summary>Shows its content with a drop shadow (the shadow is not drawn here).</summary>
public partial class ShadowControl : ContentControl
{
	public double BlurRadius { get; set; }
	public double OffsetX { get; set; }
	public double OffsetY { get; set; }
	public double ShadowOpacity { get; set; }
	public double Spread { get; set; }
	public bool IsInner { get; set; }
}
