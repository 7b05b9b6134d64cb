namespace Uno.UI.HotDesign.Client.Adorners;

/// <summary>The adorner of a StackPanel.</summary>
internal sealed class StackPanelAdorner : IAdorner
{
	public static StackPanelAdorner Instance { get; } = new();
}
