namespace Uno.UI.HotDesign.Client;

/// <summary>The kind of items an <see cref="IndicatorView"/> indicates.</summary>
internal enum IndicatorItemType
{
	Tabbar,
}
