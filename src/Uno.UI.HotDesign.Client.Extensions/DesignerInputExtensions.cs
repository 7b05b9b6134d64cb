using System.Text.Json;
using Microsoft.UI.Xaml.Input;
using Uno.UI.HotDesign.Models;
using Windows.ApplicationModel.DataTransfer;
using Windows.System;

namespace Uno.UI.HotDesign.Client.Extensions;

/// <summary>What the designer overlay reads from its input events.</summary>
internal static class DesignerInputExtensions
{
	public static bool IsAltPressed(this PointerRoutedEventArgs e) => e.KeyModifiers.HasFlag(VirtualKeyModifiers.Menu);

	/// <summary>The toolbox item dragged (the toolbox puts it in the drag data as JSON text), if any.</summary>
	public static async Task<ToolboxItem?> ToDesignItem(this DragEventArgs e)
	{
		if (!e.DataView.Contains(StandardDataFormats.Text))
		{
			return null;
		}
		try
		{
			return JsonSerializer.Deserialize<ToolboxItem>(await e.DataView.GetTextAsync());
		}
		catch (JsonException)
		{
			return null;
		}
	}
}
