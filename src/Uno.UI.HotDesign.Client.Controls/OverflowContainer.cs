namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>A container of the shell whose content may overflow into a menu.</summary>
public partial class OverflowContainer : ContentControl
{
}
