namespace Uno.UI.HotDesign.Client.XamlUpdates;

/// <summary>What a <see cref="Xaml.XamlChange"/> does to the element it targets.</summary>
internal enum UpdateSourceAction
{
	None,
	SetValue,
	RemoveValue,
	DeleteElement,
	AddChild,
	MoveChild,
	AddXaml,
	ReplaceXaml,
}
