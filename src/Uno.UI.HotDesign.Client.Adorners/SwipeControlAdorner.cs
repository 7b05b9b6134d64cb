namespace Uno.UI.HotDesign.Client.Adorners;

/// <summary>The adorner of a SwipeControl.</summary>
internal sealed class SwipeControlAdorner : IAdorner
{
	public static SwipeControlAdorner Instance { get; } = new();
}
