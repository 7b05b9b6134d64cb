// Stand-in for Uno Platform's drag and drop arguments (Microsoft.UI.Xaml.DragEventArgs and friends), written from the calls in src/.
using Windows.Foundation;

namespace Microsoft.UI.Xaml;

public sealed class DragUIOverride
{
	public string Caption { get; set; } = "";
	public bool IsCaptionVisible { get; set; } = true;
	public bool IsContentVisible { get; set; } = true;
	public bool IsGlyphVisible { get; set; } = true;
}

public sealed class DragEventArgs : Input.PositionedRoutedEventArgs
{
	internal DragEventArgs(Point windowPosition, Windows.ApplicationModel.DataTransfer.DataPackageView? dataView = null) : base(windowPosition)
		=> DataView = dataView ?? new Windows.ApplicationModel.DataTransfer.DataPackage().GetView();
	public DragUIOverride DragUIOverride { get; } = new();
	public Windows.ApplicationModel.DataTransfer.DataPackageView DataView { get; }
	public Windows.ApplicationModel.DataTransfer.DataPackageOperation AcceptedOperation { get; set; }
}

/// <summary>
/// This stub keeps only Cancel. In WinUI these arguments also carry the drag data and the drag UI.
/// </summary>
public sealed class DragStartingEventArgs : RoutedEventArgs
{
	public bool Cancel { get; set; }
}

public delegate void DragEventHandler(object sender, DragEventArgs e);
