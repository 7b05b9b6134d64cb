/*
 * Flags for the open editor, where many names are aliases sharing one value.
 */
namespace Uno.UI.HotDesign.Messages;

/// <summary>The kind of editor currently open in the designer.</summary>
[Flags]
internal enum OverlayMode
{
	None = 0,
	Default = None,
	Page = None,

	InPlace = 1 << 0,
	UserControl = 1 << 1,
	/// <summary>
	/// Popup is 1 | 4 = 5, so a test for InPlace also matches popups.
	/// </summary>
	Popup = InPlace | 1 << 2,
	Template = 1 << 3,
	Flyout = 1 << 4,
	Story = 1 << 5,
	Viewport = 1 << 6,
	MultiSelect = 1 << 7,

	Editing = InPlace,
	PropertyInplace = InPlace | UserControl,
	InPlaceUserControl = PropertyInplace,
	UserControlPreview = PropertyInplace,
	PopupInplace = Popup,
	Templated = Template,
	DataTemplatePreview = Template,
}
