namespace Uno.UI.HotDesign.Client.Controls;

/// <summary>A handle of an adornment that the user drags; its look comes from its default style.</summary>
public partial class Gripper : Control
{
	public Gripper() => DefaultStyleKey = typeof(Gripper);

	internal void Initialize(GripperViewModel viewModel) => DataContext = viewModel;
}
