namespace Uno.UI.HotDesign.Xaml;

/// <summary>How a property is written in XAML: as an attribute (or property element), as an attached property, or as the element's content.</summary>
internal enum PropertyType
{
	Normal,
	Standard = Normal,
	Attribute = Normal,
	Attached,
	AttachedProperty = Attached,
	Content,
	Resource,
}
