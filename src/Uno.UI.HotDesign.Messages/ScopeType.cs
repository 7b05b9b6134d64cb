namespace Uno.UI.HotDesign.Messages;

internal enum ScopeType
{
	Invalid,
	Element,
	DataTemplate,
	Template,
	UserControl,
}
