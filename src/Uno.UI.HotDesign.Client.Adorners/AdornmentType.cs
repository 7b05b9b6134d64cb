namespace Uno.UI.HotDesign.Client.Adorners;

/// <summary>
/// Default is the zero value, so an unset field means the plain surrounding adornment.
/// </summary>
internal enum AdornmentType
{
	/// <summary>
	/// Just the surrounding adornment, no corners.
	/// </summary>
	Default,
	/// <summary>
	/// Just the surrounding adornment, no corners, dashed line.
	/// </summary>
	Preview,
	/// <summary>
	/// Just the surrounding but with fill or text
	/// </summary>
	Hover,
	SelectionItem,
	Target,
	Moving,
    TemplateElement
}
