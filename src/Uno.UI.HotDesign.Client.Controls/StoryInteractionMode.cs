/*
 * Three modes; Disabled comes first, so it is the enum's default value.
 */
namespace Uno.UI.HotDesign.Client.Controls;

internal enum StoryInteractionMode
{
	Disabled,
	DisplayEditComponent,
	DisplayBackToStory,
}
