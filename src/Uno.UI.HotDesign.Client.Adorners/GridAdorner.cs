namespace Uno.UI.HotDesign.Client.Adorners;

/// <summary>The adorner of a Grid.</summary>
internal sealed class GridAdorner : IAdorner
{
	public static GridAdorner Instance { get; } = new();
}
