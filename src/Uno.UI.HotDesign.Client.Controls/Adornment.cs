namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>An adornment drawn over a designed element; its look comes from its default style.</summary>
public partial class Adornment : ContentControl
{
	public Adornment() => DefaultStyleKey = typeof(Adornment);
}
