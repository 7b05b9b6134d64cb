using Microsoft.UI.Xaml.Controls.Primitives;

namespace Uno.UI.HotDesign.Client;

/// <summary>A list that indicates one of its items (e.g. the selected tab of a tab bar).</summary>
internal sealed class IndicatorView : Selector
{
	public IndicatorItemType? ItemType { get; set; }
}
