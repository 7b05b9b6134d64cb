namespace Uno.UI.HotDesign.Messages;

internal enum ScopeType
{
	Invalid,
	Element,
	DataTemplate,
	/// <summary>The data template scope, as the message handler names it when it opens the scopes' editors.</summary>
	Template = DataTemplate,
	UserControl,
}
